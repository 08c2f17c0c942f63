/*
 * Looks up translated strings by dictionary name and key, falls back to a default text, then fills
 * {0}-style placeholders with string.Format. Each dictionary is loaded from .properties files on
 * first use and cached in a static map for the life of the process. The current UI language is
 * loaded first, and English fills in any missing keys. ModelFormat packs a dictionary name, key
 * and default into one string; ModelUnFormat later decodes and translates it, and EncodedValue
 * shows it in readable form. Loading also applies the configured culture and currency symbol to
 * the calling thread.
 */
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Threading;
using System.Globalization;
using System.Linq;
using System.IO;
using System.Reflection;
using System;

namespace Solrozo.NetKernel.TranslationManager
{
    public class Translate
    {
        /// <summary>
        /// Cache of loaded dictionaries by name. It is read and filled under
        /// _TranslateDictionaryLock.
        /// </summary>
        private static IDictionary<string, IDictionary<string, string>> _TranslateDictionaryList = new Dictionary<string, IDictionary<string, string>>();
        private static readonly object _TranslateDictionaryLock = new object();

        public static string TempFormat(string defaultString, params object[] param)
        {
            return DefaultFormat(defaultString, param);
        }

        public static string ToFinalizeFormat(string defaultString, params object[] param)
        {
            return DefaultFormat(defaultString, param);
        }

        public static string DefaultFormat(string defaultString, params object[] param)
        {
            // Turns literal backslash-n sequences into real line breaks before formatting.
            defaultString = defaultString.Replace("\\n", System.Environment.NewLine);

            // Without parameters the text is returned as it is, so any braces in it are not read
            // as placeholders.
            if (param.Count() > 0)
                return string.Format(defaultString, param);
            else
                return defaultString;
        }

        public static string Format(string dictonaryName, string key, string defaultString, params object[] param)
        {
            try
            {
                IDictionary<string, string> translationInfo;
                // The lock covers both the lookup and the loading, so two threads asking for the
                // same new dictionary load it only once.
                lock (_TranslateDictionaryLock)
                {
                    if (!_TranslateDictionaryList.TryGetValue(dictonaryName, out translationInfo))
                    {
                        // LoadDictionary adds the new dictionary to the cache itself.
                        translationInfo = LoadDictionary(dictonaryName);
                    }
                }

                if (!translationInfo.TryGetValue(key, out string translatedString))
                {
                    // A missing key falls back to the caller's default text, so a missing language
                    // file yields the default strings.
                    translatedString = defaultString;
                }

                // Removes a leading hint marker. Both forms are seven characters long.
                if (translatedString.StartsWith("Hint - "))
                    translatedString = translatedString.Remove(0, 7);
                if (translatedString.StartsWith("Hint : "))
                    translatedString = translatedString.Remove(0, 7);
                if (param.Count() > 0)
                    return string.Format(translatedString, param);
                else
                    return translatedString;
            }
            catch
            {
                // Logs the dictionary, key and default to a fixed log name, then rethrows the
                // original exception. One example is a FormatException when the parameters don't
                // match the placeholders.
                Solrozo.NetKernel.TraceLogger.Logger log = (Solrozo.NetKernel.TraceLogger.Logger)Solrozo.NetKernel.TraceLogger.Logger.Create("SolrozoCam.log");
                log.LogError(string.Format("Translation error. An exception has been thrown while trying to process the following string : dictionary name - {0} ; key - {1} ; defaultString - {2}", dictonaryName, key, defaultString));

                throw;
            }
        }

        public static string TempModelFormat(string defaultString, params object[] param)
        {
            return DefaultFormat(defaultString, param);
        }

        public static string DefaultModelFormat(string defaultString, params object[] param)
        {
            return DefaultFormat(defaultString, param);
        }

        public static string ModelFormat(string dictonaryName, string key, string defaultString, params object[] param)
        {
            // For example, dictionary Main, key Title and default Hello give
            // {$dico=Main;$key=Title}{$value=Hello}.
            return "{$dico=" + dictonaryName + ";$key=" + key + "}{$value=" + defaultString + "}";
        }
        public static string NoTranslate(string defaultString, params object[] param)
        {
            if (param.Count() > 0)
                return string.Format(defaultString, param);
            else
                return defaultString;
        }

        public static string ModelUnFormat(string encodedString)
        {
            if (encodedString == null)
                return null;
            string dico;
            string key;
            string value;
            // Groups 2, 4 and 6 capture the dictionary, key and value. The dictionary may not
            // contain a semicolon, and none of the three may contain a closing brace.
            Regex expression = new Regex(@"(\{\$dico=)([^;]*)(\;\$key=)([^\}]*)(\}\{\$value=)([^\}]*)(\})");
            if (expression.IsMatch(encodedString))
            {
                // Replace swaps each match for a single group. For
                // {$dico=Main;$key=Title}{$value=Hello}, dico is Main, key is Title and value is
                // Hello. Any text outside the match remains in all three results.
                dico = expression.Replace(encodedString, "$2");
                key = expression.Replace(encodedString, "$4");
                value = expression.Replace(encodedString, "$6");
                return Format(dico, key, value);
            }
            else
                return encodedString;
        }

        public static string EncodedValue(string encodedString)
        {
            if (encodedString == null)
                return null;
            string dico;
            string key;
            string value;
            Regex expression = new Regex(@"(\{\$dico=)([^;]*)(\;\$key=)([^\}]*)(\}\{\$value=)([^\}]*)(\})");
            if (expression.IsMatch(encodedString))
            {
                dico = expression.Replace(encodedString, "$2");
                key = expression.Replace(encodedString, "$4");
                value = expression.Replace(encodedString, "$6");
                // For the example above this returns Hello | Main | Title.
                return value + " | " + dico + " | " + key;
            }
            else
                return encodedString;
        }

        private static IDictionary<string, string> LoadDictionary(string dictonaryName)
        {
            // Applies the configured culture to the current thread, so the language read on the
            // next lines follows the configuration.
            SetSpecificCultureInfo();

            IDictionary<string, string> translateDictionnary = new Dictionary<string, string>();
            // Added to the cache before the files are read; the same instance is filled below.
            _TranslateDictionaryList.Add(dictonaryName, translateDictionnary);
            string actualLanguage = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;

            string actualDir = Path.GetDirectoryName(Assembly.GetAssembly(typeof(Translate)).Location);
            // Maps a bin_x64 folder to bin, so both builds read the same language files.
            actualDir = actualDir.Replace("bin_x64", "bin").Replace("Bin_x64", "Bin");
            string langDir = Path.Combine(actualDir, "Lang");

            // Is there a directory called Lang?
            string filePath = Path.Combine(langDir, dictonaryName + "_" + actualLanguage + ".properties");
            // The Lang subfolder is tried first. The assembly folder is used only when the file
            // there is missing.
            if (!LoadFileInDictionary(translateDictionnary, filePath))
            {
                // Use the files in the assembly directory
                filePath = Path.Combine(actualDir, dictonaryName + "_" + actualLanguage + ".properties");
                LoadFileInDictionary(translateDictionnary, filePath);
            }

            // Is there a directory called Lang?
            filePath = Path.Combine(langDir, dictonaryName + "_en.properties");
            if (!LoadFileInDictionary(translateDictionnary, filePath))
            {
                // Use the files in the assembly directory
                filePath = Path.Combine(actualDir, dictonaryName + "_en.properties");
                LoadFileInDictionary(translateDictionnary, filePath);
            }

            return translateDictionnary;
        }

        private static bool LoadFileInDictionary(IDictionary<string, string> translateDictionnary, string file)
        {
            if (File.Exists(file))
            {
                StreamReader _FichierLangue = null;


                Regex regex = new Regex(@"\\u(?<Value>[a-fA-F0-9]{4})", RegexOptions.Compiled);

                try
                {
                    _FichierLangue = new StreamReader(file);
                    while (!_FichierLangue.EndOfStream)
                    {
                        string line = _FichierLangue.ReadLine();
                        //Separation de la cle (mot anglais) et de la valeur (la traduction)
                        if (!string.IsNullOrEmpty(line))
                        {
                            // Splits at the first equals sign only, so values may contain =
                            // themselves. Lines without an equals sign are skipped.
                            string[] keyAndValue = line.Split("=".ToCharArray(), 2);
                            if (keyAndValue.Length < 2)
                                continue;
                            string key = keyAndValue[0];
                            string value = keyAndValue[1];
                            // The first value read for a key wins, both within one file and across
                            // files.
                            if (!translateDictionnary.ContainsKey(key))
                            {
                                value = regex.Replace(value,
                                         m => ((char)System.Int32.Parse(m.Groups["Value"].Value, System.Globalization.NumberStyles.HexNumber)).ToString());

                                value = value.Replace("\\n", System.Environment.NewLine);

                                translateDictionnary.Add(key, value);
                            }
                        }
                    }

                    return true;
                }
                finally
                {
                    if (_FichierLangue != null)
                        _FichierLangue.Close();
                }
            }
            else
                return false;
        }

        /// <summary>
        /// In case the current culture info of the thread is for instance fr-YU 
        /// (L'exception il n'y pas de ressource pour cette langue  'CurrentUICulture = fr-YU'), 
        /// the CurrentUICulture and CurrentCulture info of the thread is set to fr-FR.         
        /// </summary>
        public static void SetSpecificCultureInfo()
        {
            // Starts from a UI culture that matches the current culture, then overrides both with
            // the configured language, if one is set.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Thread.CurrentThread.CurrentCulture.Name);

            var configuration = ServiceProvider.Instance.GetService<IConfigurationService>().GetConfiguration();

            string cultureInfoName = configuration.Interface.Language;
            if (!string.IsNullOrEmpty(cultureInfoName))
            {
                try
                {
                    CultureInfo culture = new CultureInfo(cultureInfoName);
                    Thread.CurrentThread.CurrentUICulture = culture;
                    Thread.CurrentThread.CurrentCulture = culture;
                }
                catch (Exception e)
                {
                    // An unknown culture name is reported on standard error, and the thread's
                    // cultures are left unchanged.
                    Console.Error.WriteLine("Unable to set the current culture to '" + cultureInfoName + "': " + e.Message);
                }
            }

            var currencySymbol = configuration.Interface.CurrencySymbol;

            try
            {
                if (!string.IsNullOrEmpty(currencySymbol))
                {
                    // Sets the symbol on both cultures. Any failure is reported on standard error.
                    Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencySymbol = currencySymbol;
                    Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencySymbol = currencySymbol;
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("Unable to set the currency symbol to '" + currencySymbol + "': " + e.Message);
            }
        }
    }
}
