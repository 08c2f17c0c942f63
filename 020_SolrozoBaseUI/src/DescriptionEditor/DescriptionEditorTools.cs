/*
 * Checks shared by the field and parameter descriptions. The Try forms answer with a flag and a
 * message; the Valid forms throw an ArgumentException with that message, so a setter refuses the
 * value before storing it.
 */
using System;
using Solrozo.NetKernel.TranslationManager;

namespace Solrozo.BaseUI.DescriptionEditor
{
    public static class DescriptionEditorTools
    {
        /// <summary>
        /// A name is valid when it has at least one character other than white space.
        /// </summary>
        public static bool TryValidString(string value, out string message)
        {
            message = null;
            if (string.IsNullOrWhiteSpace(value))
            {
                message = Translate.TempFormat("Le nom ne peut pas etre vide");
                return false;
            }
            return true;
        }

        /// <summary>
        /// A key is an identifier: a letter or '_' first, then letters, digits or '_'.
        /// </summary>
        public static bool TryValidFieldKey(string key, out string message)
        {
            message = null;
            if (string.IsNullOrEmpty(key))
            {
                message = Translate.TempFormat("La cle ne peut pas etre vide");
                return false;
            }
            for (int i = 0; i < key.Length; i++)
            {
                char c = key[i];
                if (!(char.IsLetter(c) || c == '_' || (i > 0 && char.IsDigit(c))))
                {
                    message = Translate.TempFormat("La cle '{0}' contient un caractere non autorise : '{1}'", key, c);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Each of min, max and default may be null; the given ones must convert to T, and
        /// min &lt;= default &lt;= max must hold between them.
        /// </summary>
        public static bool TryValidMinMaxDefault<T>(object minValue, object maxValue, object defaultValue, out string message) where T : IComparable
        {
            message = null;
            T min, max, def;
            bool hasMin, hasMax, hasDefault;
            if (!TryConvert(minValue, out min, out hasMin) || !TryConvert(maxValue, out max, out hasMax) || !TryConvert(defaultValue, out def, out hasDefault))
            {
                message = Translate.TempFormat("Valeur numerique incorrecte");
                return false;
            }
            if (hasMin && hasMax && min.CompareTo(max) > 0)
            {
                message = Translate.TempFormat("La valeur min est superieure a la valeur max");
                return false;
            }
            if (hasDefault && ((hasMin && def.CompareTo(min) < 0) || (hasMax && def.CompareTo(max) > 0)))
            {
                message = Translate.TempFormat("La valeur par defaut est hors des limites");
                return false;
            }
            return true;
        }

        public static void ValidString(string value)
        {
            string message;
            if (!TryValidString(value, out message))
                throw new ArgumentException(message);
        }

        public static void ValidFieldKey(string key)
        {
            string message;
            if (!TryValidFieldKey(key, out message))
                throw new ArgumentException(message);
        }

        private static bool TryConvert<T>(object value, out T result, out bool hasValue)
        {
            result = default(T);
            hasValue = value != null && !(value is string && ((string)value).Trim().Length == 0);
            if (!hasValue)
                return true;
            try
            {
                result = (T)Convert.ChangeType(value, typeof(T));
                return true;
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                return false;
            }
        }
    }
}
