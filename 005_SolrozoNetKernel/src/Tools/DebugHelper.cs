using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Solrozo.NetKernel.DllManager;

namespace Solrozo.NetKernel.Tools
{
    [AttributeUsage(AttributeTargets.Method)]
    public class ExcludeCallStack : Attribute
    {
    }

    public static class DebugHelper
    {
        /// <summary>
        /// Dump Exception whithout extra information, and write result, return dump file path  
        /// </summary>
        /// <param name="ex">exception to dump</param>
        /// <returns>Dump file path</returns>
        [ExcludeCallStack]
		public static string DumpException(Exception ex)
		{
			return DumpException(ex, "");
		}
		/// <summary>
		/// Dump Exception and write result, return dump file path  
		/// </summary>
		/// <param name="ex">exception to dump</param>
		/// <returns>Dump file path</returns>
		[ExcludeCallStack]
		public static string DumpException(Exception ex, string info)
		{
			string path = Path.GetRandomFileName();
			path = Path.ChangeExtension(path, "txt");
			path = Path.Combine(Path.GetTempPath(), "SolrozoDump_" + path);

			File.WriteAllText(path, DateTime.Now.ToString() + Environment.NewLine);
			var callStack = GetCallStask(true);
			if (!string.IsNullOrEmpty(callStack))
			{
				File.AppendAllText(path, "Call Stack -----------------------------------------" + Environment.NewLine);
				File.AppendAllText(path, callStack + Environment.NewLine);
			}

			if (!string.IsNullOrEmpty(info))
			{
				File.AppendAllText(path, "Info       -----------------------------------------" + Environment.NewLine);
				File.AppendAllText(path, info + Environment.NewLine);
			}

			File.AppendAllText(path, "Exception  -----------------------------------------" + Environment.NewLine);
			File.AppendAllText(path, ex.ToString());
			return path;
		}
        /// <summary>
        /// Get the call stack of the current method
        /// </summary>
        /// <returns>the call stack of the current method</returns>
        [ExcludeCallStack]
        public static string GetCallStask(bool complete)
        {
            var result = "";
            // Skip the current method : offset = 1
            var st = new StackTrace(1);
            StackFrame[] leFrames = st.GetFrames();

            // Examine methods in order : DumpException <- GetException <- ..... <- TargetMethod
            foreach (StackFrame leFrame in leFrames)
            {
                MethodBase mb = leFrame.GetMethod();
                // exclude methods with Attribute(ExcludeCallStack)
                if (complete)
                {
                    result += GetMethodName(mb) + Environment.NewLine;
                }
                else
                {
                    var eacs = Attribute.GetCustomAttribute(mb, typeof(ExcludeCallStack)) as ExcludeCallStack;
                    if (eacs == null)
                    {
                        // Only SOLROZO Dll
                        if (IsSolrozoMethod(mb))
                        {
                            result += GetMethodName(mb) + Environment.NewLine;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Get the caller of the current method
        /// </summary>
        /// <returns>the caller of the current method</returns>
        [ExcludeCallStack]
        public static string GetCaller()
        {
            var result = "";
            // Skip the current method : offset = 1
            var st = new StackTrace(1);
            StackFrame[] leFrames = st.GetFrames();

            // Examine methods in order : DumpException <- GetException <- ..... <- TargetMethod
            foreach (StackFrame leFrame in leFrames)
            {
                MethodBase mb = leFrame.GetMethod();
                // exclude methods with Attribute(ExcludeCallStack)
                var eacs = Attribute.GetCustomAttribute(mb, typeof(ExcludeCallStack)) as ExcludeCallStack;
                if (eacs == null)
                {
                    // get the first method
                    result = GetMethodName(mb);
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Return method name with ParameterInfos if MethodInfo
        /// </summary>
        /// <param name="method">methode.</param>
        /// <returns>method name.</returns>
        [ExcludeCallStack]
        private static string GetMethodName(MethodBase method)
        {
            var mi = method as MethodInfo;
            if (mi != null)
            {
                // Get Signature
                Tuple<string, string> sign = DllManagerHelper.GetMethodSignature(mi);
                // Set detail method name
                return method.DeclaringType.Name + "::" + sign.Item2;
            }

            return method.DeclaringType.Name + "::" + method.Name;
        }

        /// <summary>
        /// verify if method belongs to SOLROZO software
        /// </summary>
        /// <param name="methode">methode.</param>
        /// <returns>returns true if methode is an SOLROZO one.</returns>
        [ExcludeCallStack]
        private static bool IsSolrozoMethod(MethodBase methode)
        {
            var moduleName = methode.DeclaringType.Assembly.ManifestModule.Name;
            if (moduleName == null) return false;
            if (moduleName.StartsWith("Zalvarix.")) return true;
            if (moduleName.StartsWith("Solrozo.")) return true;
            if (moduleName.StartsWith("Wpm.")) return true;
            return false;
        }



    }
}
