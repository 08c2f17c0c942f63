/*
 * Reads assemblies by reflection into a dll → type → function tree (IResult) and compares such
 * trees. GetAPIList loads the dlls in a folder or a single file, then repeats for the matching
 * bin_x64 path, keeping members that pass the public-API filters. GetCalledFunctionList instead
 * scans the method bodies of one assembly for calls and constructor calls into types whose names
 * DllManagerHelper.IsSolrozoDLL accepts. Check flattens a called list and a public list to find
 * calls with no matching public signature. Compare walks two API trees into a CompareResult of
 * deleted, added and newly obsolete items.
 */
namespace Solrozo.NetKernel.DllManager
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Linq;
    using System.Collections.Generic;

    /// <summary>
    /// DLLを管理するクラス
    /// </summary>
    public class DllManager : IDllManager
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private DllManager()
        {
        }

        /// <summary>
        /// Create
        /// </summary>
        /// <returns>インスタンス</returns>
        public static IDllManager Create()
        {
            // The constructor is private, so Create is the only way to get an instance.
            return new DllManager();
        }

        #region IDllManager Members

        /// <summary>
        /// APIリストの取得
        /// </summary>
        /// <param name="path">DLL格納フォルダ(x86) or DLLのフルパス</param>
        /// <param name="publicAPIOnly">外部公開するAPIのみを対象とするかどうか</param>
        /// <returns>APIリスト</returns>
        public IResult GetAPIList(string path, bool publicAPIOnly)
        {
            IResult result = new Result();
            // Any exception from either pass is swallowed and whatever was collected so far is
            // returned. A missing x86 path yields an empty result; a missing x64 path still leaves
            // the x86 dlls.
            try
            {
                GetAPIList(path, publicAPIOnly, ref result);

                // If the path has no "bin" segment, ToX64Path returns the same path lowercased, so
                // the second pass rescans it. Dlls already stored under the same file name are
                // then skipped by UpdateAPIList.
                string path64 = ToX64Path(path);
                GetAPIList(path64, publicAPIOnly, ref result);
            }
            catch
            {
                // 続行
            }

            return result;
        }

        /// <summary>
        /// 呼出されているメソッドのリストの取得
        /// </summary>
        /// <param name="filePath">DLLファイルのフルパス</param>
        /// <returns>呼出されているメソッドのリスト</returns>
        public IResult GetCalledFunctionList(string filePath)
        {
            IResult result = new Result();

            // Unlike GetAPIList, there is no x64 pass here and no catch other than the
            // BadImageFormatException one inside, so other load failures, such as a missing file,
            // reach the caller.
            UpdateCalledFunctionList(filePath, ref result);

            return result;
        }

        /// <summary>
        /// 呼出されているメソッドの差分チェック
        /// </summary>
        /// <param name="calledFunction">呼出されているメソッドのリスト</param>
        /// <param name="publicAPI">公開API一覧(X86)のリスト</param>
        /// <returns>差分が含まれるメソッドのリスト</returns>
        public IResult Check(IResult calledFunction, IResult publicAPI)
        {
            // 検索しやすいようにフラットにする
            IFlatResult _calledFunction = ResultHelper.ToFlat(calledFunction);
            IFlatResult _publicAPI = ResultHelper.ToFlat(publicAPI);

            FlatResult modifiedResult = new FlatResult();

            // diffリストに含まれているメソッドのみを残す
            foreach (IBaseFunction baseFunction in _calledFunction.BaseFunctionList.Values)
            {
                // Lookups match on the function's full name plus SignatureAsKey; once the lists
                // are flat, dll and type grouping play no part.
                IBaseFunctionKey key = new BaseFunctionKey(baseFunction.FullName, baseFunction.SignatureAsKey);
                // A call with no public entry of the same key is kept. A call that does match is
                // still kept when the called function itself is marked Obsolete.
                if (!_publicAPI.BaseFunctionList.ContainsKey(key))
                    modifiedResult.Add(baseFunction);
                else
                {
                    if (baseFunction.Obsolete)
                        modifiedResult.Add(baseFunction);
                }
            }

            // The kept functions are regrouped by dll and type so the result has the same shape as
            // GetCalledFunctionList's output.
            return ResultHelper.ToStructured(modifiedResult);
        }

        /// <summary>
        /// 差分チェック
        /// </summary>
        /// <param name="publicAPI1">比較対象DLLのAPI情報</param>
        /// <param name="publicAPI2">比較対象DLLのAPI情報</param>
        /// <returns>1を基準に追記されているAPI</returns>
        public ICompareResult Compare(IResult publicAPI1, IResult publicAPI2)
        {
            CompareResult result = new CompareResult();
            // This first pass runs over side 1. A dll missing from side 2 is reported Deleted in
            // full; a dll present on both sides is diffed member by member.
            foreach(IBaseDll baseDll1 in publicAPI1.BaseDllList.Values)
            {
                // Dlls are matched by file name only, so the same name taken from different
                // folders counts as the same dll.
                if (!publicAPI2.BaseDllList.TryGetValue(baseDll1.Name, out IBaseDll baseDll2))
                {
                    CompareDll compareDll = new CompareDll(baseDll1, CompareStatus.Deleted);
                    
                    // enum
                    foreach (IBaseEnum baseEnum in baseDll1.BaseEnumList.Values)
                    {
                        CompareEnum compareEnum = new CompareEnum(baseEnum, CompareStatus.Deleted);
                        compareDll.Add(compareEnum);
                    }

                    // class
                    foreach (IBaseType baseType in baseDll1.BaseTypeList.Values)
                    {
                        CompareType compareType = new CompareType(baseType, CompareStatus.Deleted);
                        foreach (IBaseFunction baseFunction in baseType.BaseFunctionList.Values)
                            compareType.Add(new CompareFunction(baseFunction, CompareStatus.Deleted));
                        // Types with no functions are left out, and a dll is added only if it kept
                        // at least one type or enum, so empty entries never reach the report.
                        if (compareType.CompareFunctionList.Count() > 0)
                            compareDll.Add(compareType);
                    }
                    
                    if(compareDll.CompareTypeList.Count() > 0 || compareDll.CompareEnumList.Count() > 0)
                        result.Add(compareDll);
                }
                else
                {                    
                    // A dll present on both sides with no differences comes back with empty lists
                    // and is dropped by the check below.
                    CompareDll compareDll = CompareDll(baseDll1, baseDll2);
                    if (compareDll.CompareTypeList.Count() > 0 || compareDll.CompareEnumList.Count() > 0)
                        result.Add(compareDll);
                }
            }

            // added
            foreach (IBaseDll baseDll2 in publicAPI2.BaseDllList.Values)
            {
                // This second pass runs over side 2 and picks up only dlls absent from side 1;
                // dlls on both sides were already handled in the first pass.
                if (!publicAPI1.BaseDllList.TryGetValue(baseDll2.Name, out IBaseDll _))
                {
                    CompareDll compareDll = new CompareDll(baseDll2, CompareStatus.Added);

                    // enum
                    foreach (IBaseEnum baseEnum in baseDll2.BaseEnumList.Values)
                    {
                        CompareEnum compareEnum = new CompareEnum(baseEnum, CompareStatus.Added);
                        compareDll.Add(compareEnum);
                    }

                    // class
                    foreach (IBaseType baseType in baseDll2.BaseTypeList.Values)
                    {
                        CompareType compareType = new CompareType(baseType, CompareStatus.Added);
                        foreach (IBaseFunction baseFunction in baseType.BaseFunctionList.Values)
                            compareType.Add(new CompareFunction(baseFunction, CompareStatus.Added));
                        if (compareType.CompareFunctionList.Count() > 0)
                            compareDll.Add(compareType);
                    }

                    if (compareDll.CompareTypeList.Count() > 0 || compareDll.CompareEnumList.Count() > 0)
                        result.Add(compareDll);
                }
            }

            return result;
        }

        #endregion

        #region Privates

        /// <summary>
        /// x64用のパスを取得する(最後のbinフォルダのみ置換)
        /// </summary>
        /// <param name="path">DLL格納フォルダ(x86) or DLLのフルパス</param>
        /// <returns>x64用のパス</returns>
        private static string ToX64Path(string path)
        {
            // For example, "C:\Work\Bin\a.dll" becomes "c:\work\bin_x64\a.dll". The whole path is
            // lowercased even when no "bin" segment is found.
            string lower = path.ToLower();
            string sep = Path.DirectorySeparatorChar.ToString();
            // Padding the path with separators lets a leading or trailing "bin" match as a whole
            // segment, and LastIndexOf picks the last one. Because the padded string has one extra
            // character at the front, idx is the position of the "b" itself in lower, so idx+3
            // skips exactly "bin". For example, "c:\work\bin" gives "c:\work\bin_x64".
            int idx = (sep + lower + sep).LastIndexOf(sep + "bin" + sep);
            if (idx < 0)
                return lower;
            return lower.Substring(0, idx) + "bin_x64" + lower.Substring(idx + 3);
        }

        /// <summary>
        /// APIリスト取得
        /// </summary>
        /// <param name="path">DLL格納フォルダ(x86) or DLLのフルパス</param>
        /// <param name="publicAPIOnly">外部公開するAPIのみを対象とするかどうか</param>
        /// <param name="result">結果格納オブジェクト</param>
        private void GetAPIList(
            string path,
            bool publicAPIOnly,
            ref IResult result)
        {
            // File.GetAttributes throws when the path does not exist; the public GetAPIList
            // catches that.
            FileAttributes attribute = File.GetAttributes(path);
            if (attribute.HasFlag(FileAttributes.Directory))
            {
                // Only the top folder is searched, with the pattern "*.dll".
                foreach (string filePath in Directory.EnumerateFiles(path, "*.dll"))
                    this.UpdateAPIList(filePath, publicAPIOnly, ref result);
            }
            else
            {
                this.UpdateAPIList(path, publicAPIOnly, ref result);
            }
        }

        /// <summary>
        /// APIリスト更新
        /// </summary>
        /// <param name="filePath">対象API filePath</param>
        /// <param name="publicAPIOnly">外部公開するAPIのみを対象とするかどうか</param>
        /// <param name="result">result</param>
        private void UpdateAPIList(
            string filePath,
            bool publicAPIOnly,
            ref IResult result)
        {
            // Files whose names IsSolrozoDLL rejects are skipped without being loaded.
            if (DllManagerHelper.IsSolrozoDLL(Path.GetFileName(filePath)))
            {
                try
                {
                    Assembly assembly = Assembly.LoadFrom(filePath);
                    if (assembly != null)
                    {
                        string key = Path.GetFileName(filePath);
                        // A dll whose file name is already in the result is left as it is. The
                        // first pass to store a name wins, and a later pass neither merges into it
                        // nor replaces it.
                        if (!result.BaseDllList.TryGetValue(key, out IBaseDll baseDll))
                        {
                            IBaseDll _baseDll = new BaseDll(Path.GetFileName(filePath));

                            IEnumerable<Type> typeList;
                            // With publicAPIOnly true, public interfaces, classes and enums are
                            // taken, and each member must then pass IsPublicAPI. With it false,
                            // only public interfaces are taken and every member is kept.
                            if (publicAPIOnly)
                            {
                                try
                                {
                                    typeList = assembly.GetTypes().Where(p => p.IsPublic && (p.IsInterface || p.IsClass || p.IsEnum));
                                }
                                catch (ReflectionTypeLoadException e)
                                {
                                    // When some types fail to load, the exception still carries
                                    // the loadable ones, with null in place of each failure; those
                                    // nulls are filtered out here.
                                    typeList = e.Types.Where(p => p != null && p.IsPublic && (p.IsInterface || p.IsClass || p.IsEnum));
                                }
                            }
                            else
                            {
                                try
                                {
                                    typeList = assembly.GetTypes().Where(p => p.IsPublic && p.IsInterface);
                                }
                                catch (ReflectionTypeLoadException e)
                                {
                                    typeList = e.Types.Where(p => p != null && p.IsPublic && p.IsInterface);
                                }
                            }

                            foreach (Type type in typeList)
                            {
                                if (type.IsEnum)
                                {
                                    // BaseAPIの指定があるもののみ判定する
                                    BaseAPI baseApi = Attribute.GetCustomAttribute(type, typeof(BaseAPI)) as BaseAPI;
                                    // Enums need the BaseAPI attribute, or a subclass of it such
                                    // as API, only in public mode. In the other mode no enums
                                    // reach this point, because the type filter admits interfaces
                                    // only.
                                    if (!publicAPIOnly || baseApi != null)
                                    {
                                        IBaseEnum newEnum = new BaseEnum(type, _baseDll);
                                        _baseDll.Add(newEnum);
                                    }
                                }
                                else
                                {
                                    IBaseType newType = new BaseType(type, _baseDll);

                                    // Constructor
                                    foreach (ConstructorInfo constructorInfo in type.GetConstructors())
                                    {
                                        if (!publicAPIOnly || DllManagerHelper.IsPublicAPI(constructorInfo, out PropertySignatureType _))
                                        {
                                            IBaseFunction newFunction = new BaseFunction(constructorInfo, newType);

                                            // Members with an empty SignatureAsKey are dropped;
                                            // that key, together with the full name, is how Check
                                            // and Compare match functions.
                                            if (!String.IsNullOrEmpty(newFunction.SignatureAsKey))
                                            {
                                                newType.Add(newFunction);
                                            }
                                        }
                                    }

                                    // Method
                                    foreach (MethodInfo methodInfo in type.GetMethods())
                                    {
                                        // type.GetMethods() returns public instance and static
                                        // methods, inherited ones included, and also property
                                        // accessor methods. Accessors are therefore candidates
                                        // here as well as property entries below.
                                        if (!publicAPIOnly || DllManagerHelper.IsPublicAPI(methodInfo, out PropertySignatureType _))
                                        {
                                            IBaseFunction newFunction = new BaseFunction(methodInfo, newType);
                                            if (!String.IsNullOrEmpty(newFunction.SignatureAsKey))
                                            {
                                                newType.Add(newFunction);
                                            }
                                        }
                                    }

                                    // Property
                                    foreach (PropertyInfo propertyInfo in type.GetProperties())
                                    {
                                        // IsPublicAPI is called for every property, even when
                                        // publicAPIOnly is false, because its out value chooses
                                        // which accessors get entries.
                                        var result2 = DllManagerHelper.IsPublicAPI(propertyInfo, out PropertySignatureType propertySignatureType);
                                        if (!publicAPIOnly |
                                            result2)
                                        {
                                            IBaseFunction newFunction = null;
                                            // None produces both a getter entry and a setter
                                            // entry; Get or Set produces only that one. For
                                            // example, a property reported as Get adds a single
                                            // entry built with PropertySignatureType.Get.
                                            if (propertySignatureType == PropertySignatureType.None || propertySignatureType == PropertySignatureType.Get)
                                            {
                                                // GET
                                                newFunction = new BaseFunction(propertyInfo, newType, PropertySignatureType.Get);
                                                if (!String.IsNullOrEmpty(newFunction.SignatureAsKey))
                                                {
                                                    newType.Add(newFunction);
                                                }
                                            }

                                            if (propertySignatureType == PropertySignatureType.None || propertySignatureType == PropertySignatureType.Set)
                                            {
                                                // SET
                                                newFunction = new BaseFunction(propertyInfo, newType, PropertySignatureType.Set);
                                                if (!String.IsNullOrEmpty(newFunction.SignatureAsKey))
                                                {
                                                    newType.Add(newFunction);
                                                }
                                            }
                                        }
                                    }

                                    // Types left with no functions are not stored, so an interface
                                    // with no qualifying members does not appear at all.
                                    if (newType.BaseFunctionList.Count() > 0)
                                    {
                                        _baseDll.Add(newType);
                                    }
                                }
                            }

                            // A dll with no stored types or enums is not added, so a later pass
                            // may still add a dll with the same file name.
                            if (_baseDll.BaseTypeList.Count() > 0 || _baseDll.BaseEnumList.Count() > 0)
                            {
                                (result as Result).Add(_baseDll);
                            }
                        }                        
                    }
                }
                catch (BadImageFormatException)
                {
                    // 64Bit拒否
                }
            }
        }

        /// <summary>
        /// 呼出されているメソッドのリストの取得
        /// </summary>
        /// <param name="filePath">DLLファイルのフルパス</param>
        /// <param name="result">呼出されているメソッドのリスト</param>
        private void UpdateCalledFunctionList(
            string filePath,
            ref IResult result)
        {
            try
            {
                // An image this process cannot load raises BadImageFormatException; only that
                // exception is caught, and it leaves the result empty.
                Assembly assembly = Assembly.LoadFrom(filePath);
                if (assembly != null)
                {
                    // クラスに絞り込んだのち
                    IEnumerable<Type> calledAssemblyTypeList;
                    try
                    {
                        // Only class types are scanned for calls.
                        calledAssemblyTypeList = assembly.GetTypes().Where(p => p.IsClass);
                    }
                    catch (ReflectionTypeLoadException e)
                    {
                        // 参照できない一覧が含まれている場合 ( System.Data.SQlite関連等 ) nullとなる場所もあるため、除外
                        calledAssemblyTypeList = e.Types.Where(p => p != null && p.IsClass);
                    }

                    foreach (Type type in calledAssemblyTypeList)
                    {
                        // The name of the caller class's base type decides whether the base's own
                        // methods can hide a call, in the check further down.
                        bool isSolrozoDll = DllManagerHelper.IsSolrozoDLL(type.BaseType.FullName);

                        IEnumerable<MethodInfo> publicMethods = type.GetMethods();
                        // Public methods, inherited ones included, are joined with the non-public
                        // instance methods declared on this class. Union removes methods found by
                        // both, and non-public static methods are not read.
                        IEnumerable<MethodInfo> privateMethods = type.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic);
                        foreach (MethodInfo methodInfo in publicMethods.Union(privateMethods))
                        {
                            // Each instruction's Operand carries the member it refers to, such as
                            // the target of a call.
                            List<Instruction> instructions = MethodBodyReader.GetInstructions(methodInfo);
                            foreach (Instruction instruction in instructions)
                            {
                                if (instruction.Operand is MethodInfo calledFunction)
                                {
                                    Type calledType = calledFunction.DeclaringType;
                                    // Only calls into types whose full name IsSolrozoDLL accepts
                                    // are recorded; calls into anything else are ignored.
                                    if (DllManagerHelper.IsSolrozoDLL(calledType.FullName))
                                    {
                                        // 自分のクラスが参照できる場合は対象外とする
                                        bool isTarget = true;
                                        if (isSolrozoDll)
                                        {
                                            // When the caller derives from a recognized class and
                                            // that base has a public method with the same name,
                                            // the call is not recorded. The match is by name only,
                                            // so every overload of that name is skipped.
                                            if (type.BaseType.GetMethods().Any(m => m.Name == calledFunction.Name))
                                            {
                                                isTarget = false;
                                            }
                                        }

                                        if (isTarget)
                                        {
                                            // Called members are grouped by the module file name
                                            // of the declaring type, the same file-name key
                                            // GetAPIList uses for dlls.
                                            string calledDllName = calledType.Module.Name;
                                            if (!result.BaseDllList.TryGetValue(calledDllName, out IBaseDll calledDll))
                                            {
                                                calledDll = new BaseDll(calledDllName);
                                                (result as Result).Add(calledDll);
                                            }

                                            string calledTypeName = calledType.FullName;
                                            if (!calledDll.BaseTypeList.TryGetValue(calledTypeName, out IBaseType bsType))
                                            {
                                                bsType = new BaseType(calledType, calledDll);
                                                calledDll.Add(bsType);
                                            }

                                            // 関数の種類(get or set)を取得する
                                            IBaseFunction baseFunction;
                                            // A call to a property accessor is stored as a
                                            // property entry with its Get or Set kind, built the
                                            // same way as the property entries in UpdateAPIList.
                                            // Any other method is stored as a plain method.
                                            PropertyInfo propertyInfo = this.GetPropertyFromMethod(calledFunction, out bool isGet);
                                            if (propertyInfo == null)
                                                baseFunction = new BaseFunction(calledFunction, bsType);
                                            else
                                                baseFunction = new BaseFunction(propertyInfo, bsType, isGet ? PropertySignatureType.Get : PropertySignatureType.Set);
                                            bsType.Add(baseFunction);
                                        }
                                    }
                                }

                                // Constructor operands are handled separately and have no
                                // inherited-name exclusion.
                                if (instruction.Operand is ConstructorInfo calledConstructor)
                                {
                                    Type calledType = calledConstructor.DeclaringType;
                                    if (DllManagerHelper.IsSolrozoDLL(calledType.FullName))
                                    {
                                        string calledDllName = calledType.Module.Name;
                                        if (!result.BaseDllList.TryGetValue(calledDllName, out IBaseDll calledDll))
                                        {
                                            calledDll = new BaseDll(calledDllName);
                                            (result as Result).Add(calledDll);
                                        }

                                        string calledTypeName = calledType.FullName;
                                        if (!calledDll.BaseTypeList.TryGetValue(calledTypeName, out IBaseType bsType))
                                        {
                                            bsType = new BaseType(calledType, calledDll);
                                            calledDll.Add(bsType);
                                        }

                                        bsType.Add(new BaseFunction(calledConstructor, bsType));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (BadImageFormatException)
            {
                // 64Bit拒否
            }
        }

        private CompareDll CompareDll(IBaseDll baseDll1, IBaseDll baseDll2)
        {
            // The dll entry is marked Modified; Compare drops it when no type or enum difference
            // is found.
            CompareDll compareDll = new CompareDll(baseDll1, CompareStatus.Modified);

            // enum deleted
            foreach (IBaseEnum baseEnum in baseDll1.BaseEnumList.Values)
            {
                // Enums are matched by FullName. One present on both sides creates no entry,
                // because enum members are not compared.
                if (!baseDll2.BaseEnumList.TryGetValue(baseEnum.FullName, out IBaseEnum _))
                {
                    CompareEnum compareEnum = new CompareEnum(baseEnum, CompareStatus.Deleted);
                    compareDll.Add(compareEnum);
                }
            }

            // class
            foreach (IBaseType baseType in baseDll1.BaseTypeList.Values)
            {
                // Types are matched by FullName within the dll.
                if (!baseDll2.BaseTypeList.TryGetValue(baseType.FullName, out IBaseType baseAPI2))
                {
                    CompareType compareType = new CompareType(baseType, CompareStatus.Deleted);
                    foreach (IBaseFunction baseFunction in baseType.BaseFunctionList.Values)
                    {
                        compareType.Add(new CompareFunction(baseFunction, CompareStatus.Deleted));
                    }
                    if (compareType.CompareFunctionList.Count() > 0)
                        compareDll.Add(compareType);
                }
                else
                {
                    CompareType compareType = new CompareType(baseType, CompareStatus.Modified);

                    // deleted function
                    {
                        foreach (IBaseFunction baseFunction in baseType.BaseFunctionList.Values)
                        {
                            IBaseFunctionKey key = new BaseFunctionKey(baseFunction.FullName, baseFunction.SignatureAsKey);
                            // Functions are matched on full name plus SignatureAsKey, so a changed
                            // signature shows up as one Deleted entry and one Added entry.
                            if (!baseAPI2.BaseFunctionList.TryGetValue(key, out IBaseFunction _))
                            {
                                compareType.Add(new CompareFunction(baseFunction, CompareStatus.Deleted));
                            }
                        }
                    }

                    // added function
                    {
                        foreach (IBaseFunction baseFunction2 in baseAPI2.BaseFunctionList.Values)
                        {
                            IBaseFunctionKey key = new BaseFunctionKey(baseFunction2.FullName, baseFunction2.SignatureAsKey);
                            if (!baseType.BaseFunctionList.TryGetValue(key, out IBaseFunction _))
                            {
                                compareType.Add(new CompareFunction(baseFunction2, CompareStatus.Added));
                            }
                            else
                            {
                                // A function on both sides is reported only when its side-2
                                // version is marked Obsolete, whatever its state on side 1. An
                                // unchanged function produces no entry.
                                if (baseFunction2.Obsolete)
                                {
                                    compareType.Add(new CompareFunction(baseFunction2, CompareStatus.Obsolete));
                                }
                            }
                        }
                    }
                    // A type on both sides with no function entries is dropped.
                    if (compareType.CompareFunctionList.Count() > 0)
                        compareDll.Add(compareType);
                }
            }

            // added enum
            foreach (IBaseEnum baseEnum2 in baseDll2.BaseEnumList.Values)
            {
                if (!baseDll1.BaseEnumList.TryGetValue(baseEnum2.FullName, out IBaseEnum _))
                {
                    CompareEnum compareEnum = new CompareEnum(baseEnum2, CompareStatus.Added);
                    compareDll.Add(compareEnum);
                }
            }

            // added type
            foreach (IBaseType baseType2 in baseDll2.BaseTypeList.Values)
            {
                if (!baseDll1.BaseTypeList.TryGetValue(baseType2.FullName, out IBaseType _))
                {
                    CompareType compareType = new CompareType(baseType2, CompareStatus.Added);
                    foreach (IBaseFunction baseFunction in baseType2.BaseFunctionList.Values)
                    {
                        compareType.Add(new CompareFunction(baseFunction, CompareStatus.Added));
                    }
                    if (compareType.CompareFunctionList.Count() > 0)
                        compareDll.Add(compareType);
                }
            }

            return compareDll;
        }

        /// <summary>
        /// MethodInfoからPropertyInfoを取得する
        /// </summary>
        /// <param name="methodInfo">MethodInfo</param>
        /// <param name="isGet">取得したものがゲッターかどうか</param>
        /// <returns>PropertyInfoが存在すればその値、なければnull</returns>
        private PropertyInfo GetPropertyFromMethod(
            MethodInfo methodInfo,
            out bool isGet)
        {
            isGet = false;

            // The accessor kind is inferred from the method's shape. For example, set_X(int)
            // returning void is a setter candidate, get_X() returning int is a getter candidate,
            // and a one-parameter method that returns a value is neither.
            bool isSet = methodInfo.GetParameters().Length == 1;
            bool isGet2 = methodInfo.ReturnType != typeof(void);

            // 値のみ、あるいは値の取得のみの場合はどちらでもなさそう
            if (isSet == isGet2)
                return null;

            if (isSet)
            {
                isGet = false;
                // Only the declaring type's public properties are searched, and GetSetMethod
                // returns only a public setter. A non-public accessor therefore gives null, and
                // the call is then stored as a plain method.
                return methodInfo.DeclaringType.GetProperties().Where(p => p.GetSetMethod() == methodInfo).FirstOrDefault();            
            }
            else
            {
                isGet = true;
                // A method with two or more parameters and a return value is also searched here,
                // and gets null when no property getter matches it.
                return methodInfo.DeclaringType.GetProperties().Where(p => p.GetGetMethod() == methodInfo).FirstOrDefault();
            }
        }
        #endregion
    }
}
