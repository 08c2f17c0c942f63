/*
 * Generates C# source for wrapper classes through CodeDOM and creates objects from compiled
 * assemblies. A caller first builds a CodeTypeDeclaration with one of the CreateClass overloads,
 * which always declares INotifyPropertyChanged and a public PropertyChanged event. AddProperty,
 * AddParentProperty, AddObjectProperty and DoEquals then each add members to that same
 * declaration. DoClass wraps the declaration in a namespace and renders it as text; compiling that
 * text is left to the caller, and Instantiate builds an object from the resulting assembly by
 * namespace and class name. Every generated setter raises PropertyChanged by its literal name, so
 * a declaration must come from CreateClass before properties are added.
 */
using System;
using System.CodeDom;
using System.Linq;
using System.Reflection;

namespace Solrozo.NetKernel.DynamicCode
{
    /// <summary>
    /// Holds no state: each method works only on its arguments, so several declarations can be
    /// built at the same time.
    /// </summary>
    public static class DynamicClassCodeHelper
    {
        /// <summary>
        /// Joins namespace and class with a dot, so "Gen" and "PartWrapper" give "Gen.PartWrapper",
        /// and asks for a parameterless instance. A null assembly returns null instead of throwing,
        /// and Assembly.CreateInstance also returns null when no type has that name.
        /// </summary>
        public static object Instantiate(Assembly assembly, string namespaceName, string className)
        {
            if (assembly != null)
            {
                string fullClassName = namespaceName + "." + className;
                object dynamicObject = assembly.CreateInstance(fullClassName);
                return dynamicObject;
            }
            else
                return null;
        }

        /// <summary>
        /// Does the same lookup as the overload above, with a case-sensitive type search
        /// (ignoreCase false). The default binder (binder null) picks the constructor whose
        /// parameters fit the param array, and no culture or activation attributes are passed.
        /// </summary>
        public static object Instantiate(Assembly assembly, string namespaceName, string className, object[] param)
        {
            if (assembly != null)
            {
                string fullClassName = namespaceName + "." + className;
                object dynamicObject = assembly.CreateInstance(fullClassName, false, BindingFlags.CreateInstance, null, param, null, null);
                return dynamicObject;
            }
            else
                return null;
        }

        /// <summary>
        /// Create the wrapper class 
        /// </summary>
        public static CodeTypeDeclaration CreateClass(string className, string baseClassName)
        {
            CodeTypeDeclaration dynamicClass = new CodeTypeDeclaration(className);
            dynamicClass.IsClass = true;
            // Only the empty string means there is no base type. The base class is added before
            // the interface because C# requires a base class to come first in the base list.
            if (baseClassName != "")
                dynamicClass.BaseTypes.Add(new CodeTypeReference(baseClassName));
            // The interface is always declared, so every class made here exposes change
            // notification through the event added below.
            dynamicClass.BaseTypes.Add(new CodeTypeReference("System.ComponentModel.INotifyPropertyChanged"));

            // This is the event field that every generated setter tests for null and invokes. The
            // property helpers refer to it by the literal name PropertyChanged, so renaming it
            // here breaks their generated code.
            CodeMemberEvent changedEvent = new CodeMemberEvent();
            changedEvent.Name = "PropertyChanged";
            changedEvent.Type = new CodeTypeReference("System.ComponentModel.PropertyChangedEventHandler");
            changedEvent.Attributes = MemberAttributes.Public;
            dynamicClass.Members.Add(changedEvent);

            return dynamicClass;
        }

        /// <summary>
        /// Create the wrapper class with a generic value
        /// </summary>
        public static CodeTypeDeclaration CreateClass(string className, string genericClassName, string baseClassName)
        {
            CodeTypeDeclaration dynamicClass = new CodeTypeDeclaration(className);
            dynamicClass.IsClass = true;
            // genericClassName is read only inside this branch, so it is ignored when
            // baseClassName is empty.
            if (baseClassName != "")
            {
                // Builds a closed generic reference. For example, baseClassName "Wrapper" with
                // genericClassName "Part" renders as Wrapper<Part>, giving class PartWrapper :
                // Wrapper<Part>, INotifyPropertyChanged.
                CodeTypeReference genericType = new CodeTypeReference(baseClassName,
                    new CodeTypeReference(genericClassName));

                dynamicClass.BaseTypes.Add(genericType);
            }
            dynamicClass.BaseTypes.Add(new CodeTypeReference("System.ComponentModel.INotifyPropertyChanged"));

            // This is the same event as in the other overload, and the property helpers depend on
            // its name in the same way.
            CodeMemberEvent changedEvent = new CodeMemberEvent();
            changedEvent.Name = "PropertyChanged";
            changedEvent.Type = new CodeTypeReference("System.ComponentModel.PropertyChangedEventHandler");
            changedEvent.Attributes = MemberAttributes.Public;
            dynamicClass.Members.Add(changedEvent);

            return dynamicClass;
        }

        /// <summary>
        /// Produces source text only, not an assembly; the text still has to be compiled, for
        /// example with DynamicCodeHelper.CompileSource, before Instantiate can use it.
        /// </summary>
        public static string DoClass(string namespaceName, CodeTypeDeclaration dynamicClass, params string[] usingList)
        {
            CodeCompileUnit unit = new CodeCompileUnit();
            CodeNamespace ns = new CodeNamespace(namespaceName);
            // usingList is null only when a caller passes null explicitly. A call with no trailing
            // arguments yields an empty array and adds no imports.
            if (usingList != null)
            {
                foreach (string usingItem in usingList)
                {
                    // Each entry becomes a using directive, so "System.ComponentModel" produces
                    // using System.ComponentModel; in the generated text.
                    ns.Imports.Add(new CodeNamespaceImport(usingItem));
                }
            }
            // Each unit holds exactly one namespace with one class, so each DoClass call renders a
            // single class.
            ns.Types.Add(dynamicClass);
            unit.Namespaces.Add(ns);

            System.CodeDom.Compiler.CodeDomProvider provider = null;
            System.IO.StringWriter writer = null;

            try
            {
                // csharp
                System.CodeDom.Compiler.CodeGeneratorOptions options = new System.CodeDom.Compiler.CodeGeneratorOptions();

                // The "CSharp" language name selects the C# code generator.
                provider = System.CodeDom.Compiler.CodeDomProvider.CreateProvider("CSharp");
                writer = new System.IO.StringWriter();
                // The C bracing style puts each opening brace on its own line.
                options.BracingStyle = "C";
                provider.GenerateCodeFromCompileUnit(unit, writer, options);
            }
            finally
            {
                // The writer and provider are released even when generation throws; the exception
                // still reaches the caller.
                if (writer != null)
                    writer.Close();

                if (provider != null)
                    provider.Dispose();
            }

            // StringWriter keeps its buffer after Close, so the generated text can still be read
            // here.
            return writer.ToString();
        }

        /// <summary>
        /// Add a property to the wrapper class
        /// </summary>
        public static void AddProperty(CodeTypeDeclaration dynamicClass, Type propertyType, string propertyName)
        {
            // Passes no default value and no attribute: the field starts at the default of its
            // type, and the attribute argument array is empty and never read.
            AddProperty(dynamicClass, propertyType, propertyName, null, null);
        }

        /// <summary>
        /// Add a property to the wrapper class
        /// </summary>
        /// <param name="decorationName">Attribute decoration</param>
        /// <param name="decarationNameParamList">Param list of the attribute decoration</param>
        public static void AddProperty(CodeTypeDeclaration dynamicClass, Type propertyType, string propertyName, object defaultValue, string decorationName, params object[] decarationNameParamList)
        {
            // Create the private class member, not visible in xaml databinding or so, and we need to give it an initial value only if we want a non default value
            CodeMemberField field = new CodeMemberField(propertyType, "_" + propertyName);
            // The default is emitted only when its runtime type is exactly propertyType. For a
            // double property, 1.5 gives _Width = 1.5, but the int 1 fails this test and the field
            // gets default(double).
            if (defaultValue != null && defaultValue.GetType() == propertyType)
                field.InitExpression = new CodePrimitiveExpression(defaultValue);
            else
                field.InitExpression = new CodeDefaultValueExpression(new CodeTypeReference(propertyType));
            // The backing field is named "_" plus the property name, so property Width stores into
            // _Width, and the accessors below refer to it through field.Name.
            dynamicClass.Members.Add(field);

            // Create the public property
            CodeMemberProperty memberProperty = new CodeMemberProperty();
            memberProperty.Name = propertyName;
            // Without Final, the C# generator would emit the public property as virtual; Final
            // keeps it non-virtual.
            memberProperty.Attributes = MemberAttributes.Public | MemberAttributes.Final; // Do not overid when needed interface mapping

            // Create member bind to private class
            memberProperty.Type = new CodeTypeReference(propertyType);

            // Add decoration if needed
            if (decorationName != null)
            {
                // Each extra argument becomes a positional attribute argument, in order. For
                // example, decorationName "Category" with "General" renders [Category("General")]
                // above the property.
                CodeAttributeArgument[] argPrimitives = new CodeAttributeArgument[decarationNameParamList.Count()];
                for (long i = 0; i < decarationNameParamList.Count(); i++)
                {
                    argPrimitives[i] = new CodeAttributeArgument(new CodePrimitiveExpression(decarationNameParamList[i]));
                }
                // decorationName is emitted as written, so in C# either the short name or the name
                // ending in Attribute resolves to the same attribute.
                CodeAttributeDeclaration decClass = new CodeAttributeDeclaration(decorationName, argPrimitives);
                memberProperty.CustomAttributes.Add(decClass);
            }

            // Set and Get methods
            memberProperty.GetStatements.Add(new CodeMethodReturnStatement(new CodeFieldReferenceExpression(new CodeThisReferenceExpression(), field.Name)));
            // The setter stores the value first and notifies afterwards, so a handler that reads
            // the property sees the new value. The event is raised on every assignment, even when
            // the value is unchanged.
            memberProperty.SetStatements.Add(new CodeAssignStatement(new CodeFieldReferenceExpression(new CodeThisReferenceExpression(), field.Name), new CodePropertySetValueReferenceExpression()));

            // Add the PropertyChanged event on post set method
            CodeEventReferenceExpression propertyChangedReference = new CodeEventReferenceExpression(new CodeThisReferenceExpression(), "PropertyChanged");
            // The arguments follow the PropertyChangedEventHandler signature: this as the sender,
            // and new event args carrying the property name as a string literal.
            CodeExpression[] propertyChangedParams = new CodeExpression[] {
                new CodeThisReferenceExpression(),
                new CodeObjectCreateExpression("System.ComponentModel.PropertyChangedEventArgs", new CodePrimitiveExpression(propertyName))
            };
            CodeDelegateInvokeExpression delegateExpr = new CodeDelegateInvokeExpression(
              propertyChangedReference, propertyChangedParams);

            CodeConditionStatement conditionStatement = new CodeConditionStatement();
            // The guard renders as if (this.PropertyChanged != null), so with no subscribers the
            // setter skips the invoke instead of calling a null delegate.
            conditionStatement.Condition = new CodeBinaryOperatorExpression(propertyChangedReference, CodeBinaryOperatorType.IdentityInequality, new CodePrimitiveExpression(null));
            conditionStatement.TrueStatements.Add(delegateExpr);

            memberProperty.SetStatements.Add(conditionStatement);

            // Add property member to class
            dynamicClass.Members.Add(memberProperty);
        }

        /// <summary>
        /// Add a property bind on parent to wrapper class
        /// </summary>
        public static void AddParentProperty(CodeTypeDeclaration dynamicClass, Type propertyType, string propertyName, string propertyKey)
        {
            // Create the public member, not visible in xaml databinding
            CodeMemberProperty dynamicProperty = new CodeMemberProperty();
            // The generated property is named propertyKey but forwards to Parent.propertyName. For
            // example, key PartThickness and name Thickness give a PartThickness property that
            // reads and writes this.Parent.Thickness.
            dynamicProperty.Name = propertyKey;
            dynamicProperty.Attributes = MemberAttributes.Public | MemberAttributes.Final; // Do not overid when needed interface mapping

            // Create member bind to provider
            dynamicProperty.Type = new CodeTypeReference(propertyType);

            // Set and Get methods
            dynamicProperty.GetStatements.Add(new CodeMethodReturnStatement(new CodePropertyReferenceExpression(new CodePropertyReferenceExpression(new CodeThisReferenceExpression(), "Parent"), propertyName)));
            // The setter writes straight through to the parent member. The generated code reads
            // this.Parent, which no helper here adds, so it compiles only if the base type
            // supplies Parent.
            dynamicProperty.SetStatements.Add(new CodeAssignStatement(new CodeFieldReferenceExpression(new CodePropertyReferenceExpression(new CodeThisReferenceExpression(), "Parent"), propertyName), new CodePropertySetValueReferenceExpression()));

            // Add the PropertyChanged event on post set method
            CodeEventReferenceExpression propertyChangedReference = new CodeEventReferenceExpression(new CodeThisReferenceExpression(), "PropertyChanged");
            // The event carries propertyKey, which is the name the generated property actually
            // has, so bound clients get the name they bind to.
            CodeExpression[] propertyChangedParams = new CodeExpression[] {
                new CodeThisReferenceExpression(),
                new CodeObjectCreateExpression("System.ComponentModel.PropertyChangedEventArgs", new CodePrimitiveExpression(propertyKey))
            };
            CodeDelegateInvokeExpression delegateExpr = new CodeDelegateInvokeExpression(
              propertyChangedReference, propertyChangedParams);

            CodeConditionStatement conditionStatement = new CodeConditionStatement();
            conditionStatement.Condition = new CodeBinaryOperatorExpression(propertyChangedReference, CodeBinaryOperatorType.IdentityInequality, new CodePrimitiveExpression(null));
            conditionStatement.TrueStatements.Add(delegateExpr);

            dynamicProperty.SetStatements.Add(conditionStatement);

            // Add property member to class
            dynamicClass.Members.Add(dynamicProperty);
        }

        /// <summary>
        /// Add a property bind on parent to wrapper class
        /// </summary>
        public static void AddObjectProperty(CodeTypeDeclaration dynamicClass, Type propertyType, string propertyName, string propertyKey, string objectName)
        {
            // Create the public member, not visible in xaml databinding
            CodeMemberProperty dynamicProperty = new CodeMemberProperty();
            // Here the property takes propertyName, and propertyKey is only the lookup key passed
            // to the parent's accessor methods.
            dynamicProperty.Name = propertyName;
            dynamicProperty.Attributes = MemberAttributes.Public | MemberAttributes.Final; // Do not overid when needed interface mapping

            // Create member bind to provider
            dynamicProperty.Type = new CodeTypeReference(propertyType);

            // Set and Get methods
            CodeExpression[] parameters1 = new CodeExpression[] {
                new CodePrimitiveExpression(propertyKey)
            };
            // The getter builds the method name from objectName: objectName "Field" and key
            // "Color" give return ((T)(this.Parent.GetFieldValue("Color")));. The cast converts
            // whatever that accessor returns to propertyType.
            dynamicProperty.GetStatements.Add(new CodeMethodReturnStatement(
                                                        new CodeCastExpression(
                                                            propertyType,
                                                                new CodeMethodInvokeExpression(
                                                                     new CodePropertyReferenceExpression(new CodeThisReferenceExpression(), "Parent"),
                                                                    "Get" + objectName + "Value",
                                                                     parameters1
                                                                 )
                                                            )
                                                ));

            CodeExpression[] parameters = new CodeExpression[] {
                new CodePrimitiveExpression(propertyKey),
                new CodePropertySetValueReferenceExpression()
            };
            // For the same example, the setter calls this.Parent.SetFieldValue("Color", value).
            dynamicProperty.SetStatements.Add(new CodeMethodInvokeExpression(
                                                            new CodePropertyReferenceExpression(new CodeThisReferenceExpression(), "Parent"),
                                                            "Set" + objectName + "Value",
                                                            parameters
                                                     )
                                            );

            // Add the PropertyChanged event on post set method
            CodeEventReferenceExpression propertyChangedReference = new CodeEventReferenceExpression(new CodeThisReferenceExpression(), "PropertyChanged");
            // Notification uses propertyName, which matches the name of the generated property.
            CodeExpression[] propertyChangedParams = new CodeExpression[] {
                new CodeThisReferenceExpression(),
                new CodeObjectCreateExpression("System.ComponentModel.PropertyChangedEventArgs", new CodePrimitiveExpression(propertyName))
            };
            CodeDelegateInvokeExpression delegateExpr = new CodeDelegateInvokeExpression(
              propertyChangedReference, propertyChangedParams);

            CodeConditionStatement conditionStatement = new CodeConditionStatement();
            // This is the same null guard as in AddProperty, placed after the parent accessor call
            // so it fires only once that call returns without throwing.
            conditionStatement.Condition = new CodeBinaryOperatorExpression(propertyChangedReference, CodeBinaryOperatorType.IdentityInequality, new CodePrimitiveExpression(null));
            conditionStatement.TrueStatements.Add(delegateExpr);

            dynamicProperty.SetStatements.Add(conditionStatement);

            // Add property member to class
            dynamicClass.Members.Add(dynamicProperty);
        }

        /// <summary>
        /// Create the Equals and HashCode code method
        /// </summary>
        public static void DoEquals(CodeTypeDeclaration dynamicClass)
        {
            // Public override bool Equals(Object)
            CodeMemberMethod method = new CodeMemberMethod();
            method.Name = "Equals";
            method.ReturnType = new CodeTypeReference(typeof(bool));
            // Override is valid because every class inherits a virtual Equals(object) from object.
            method.Attributes = MemberAttributes.Public | MemberAttributes.Override;

            // The parameter must be named obj because the cast below refers to it by that literal
            // name.
            CodeParameterDeclarationExpression param = new CodeParameterDeclarationExpression(new CodeTypeReference(typeof(object)), "obj");
            method.Parameters.Add(param);

            // The cast targets the generated class itself, named from dynamicClass.Name, so the
            // declaration must already have its final name when DoEquals runs.
            CodeCastExpression cast = new CodeCastExpression(dynamicClass.Name, new CodeVariableReferenceExpression("obj"));
            CodeVariableDeclarationStatement assign = new CodeVariableDeclarationStatement(dynamicClass.Name, "parentObj", cast);

            CodeExpression[] parameters = new CodeExpression[] {
                new CodePropertyReferenceExpression(
                    new CodeVariableReferenceExpression(assign.Name), "Parent")
            };
            // Equality is delegated to the wrapped parents: two wrappers are equal when
            // this.Parent.Equals(parentObj.Parent) is true. The generated catch returns false, so
            // an obj of another type (failed cast) and a null obj (null parentObj) both give
            // false.
            CodeStatement returnValue = new CodeMethodReturnStatement(
                                                        new CodeMethodInvokeExpression(
                                                            new CodePropertyReferenceExpression(new CodeThisReferenceExpression(), "Parent"),
                                                            "Equals",
                                                            parameters
                                                        )
            );

            // Wrap all statements in try block
            CodeStatement[] tryStatements = new CodeStatement[]
            {
                assign,
                returnValue
            };

            // Wrap all catches in try statement
            CodeCatchClause[] catchStatements = new CodeCatchClause[]
            {
                new CodeCatchClause(null, null, new CodeMethodReturnStatement(new CodePrimitiveExpression(false)))
            };

            // Create try statement
            CodeTryCatchFinallyStatement tryStatement = new CodeTryCatchFinallyStatement(tryStatements, catchStatements);

            // Add method content
            method.Statements.Add(tryStatement);

            // Add method into class
            dynamicClass.Members.Add(method);

            // Public override int GetHashCode()
            CodeMemberMethod methodHash = new CodeMemberMethod();
            // Overriding Equals without GetHashCode draws a C# compiler warning, so the hash is
            // also taken from Parent; wrappers whose parents are equal then hash the same, as long
            // as the parent type keeps that rule.
            methodHash.Name = "GetHashCode";
            methodHash.ReturnType = new CodeTypeReference(typeof(int));
            methodHash.Attributes = MemberAttributes.Public | MemberAttributes.Override;

            methodHash.Statements.Add(new CodeMethodReturnStatement(
                                                        new CodeMethodInvokeExpression(
                                                            new CodePropertyReferenceExpression(new CodeThisReferenceExpression(), "Parent"),
                                                            "GetHashCode"
                                                        )
            ));

            // Add method into class
            dynamicClass.Members.Add(methodHash);
        }
    }
}
