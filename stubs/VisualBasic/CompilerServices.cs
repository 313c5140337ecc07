// Stand-in for the Microsoft.VisualBasic runtime, which Debian's Mono does not ship; holds only the members the plug-in calls.
using System;
using System.Globalization;

namespace Microsoft.VisualBasic.CompilerServices
{
    public static class Conversions
    {
        public static string ToString(object value)
        {
            switch (value)
            {
                case null:
                case DBNull _:
                    return "";
                case string s:
                    return s;
                case float f:
                    return ToString(f);
                case double d:
                    return d.ToString("G15", CultureInfo.CurrentCulture);
                case IConvertible c:
                    return c.ToString(CultureInfo.CurrentCulture); // Boolean gives "True"/"False"
                default:
                    throw new InvalidCastException($"Conversion from type '{value.GetType().Name}' to type 'String' is not valid.");
            }
        }

        public static string ToString(short value) => value.ToString(CultureInfo.CurrentCulture);

        public static string ToString(int value) => value.ToString(CultureInfo.CurrentCulture);

        public static string ToString(long value) => value.ToString(CultureInfo.CurrentCulture);

        // VB on .NET Framework formats Single with 7 significant digits (and Double with 15).
        public static string ToString(float value) => value.ToString("G7", CultureInfo.CurrentCulture);

        public static double ToDouble(object value)
        {
            switch (value)
            {
                case null:
                case DBNull _:
                    return 0;
                case bool b:
                    return b ? -1 : 0;
                case string s:
                    return ParseDouble(s);
                default:
                    return ((IConvertible)value).ToDouble(null);
            }
        }

        public static float ToSingle(object value) => (float)ToDouble(value);

        // Convert.ToInt16/ToInt32 round half to even and check overflow, as CShort/CInt do.
        public static short ToShort(object value) => Convert.ToInt16(ToDouble(value));

        public static int ToInteger(object value) => Convert.ToInt32(ToDouble(value));

        public static bool ToBoolean(object value)
        {
            switch (value)
            {
                case null:
                case DBNull _:
                    return false;
                case string s:
                    if (string.Compare(s, bool.FalseString, true, CultureInfo.CurrentCulture) == 0)
                        return false;
                    if (string.Compare(s, bool.TrueString, true, CultureInfo.CurrentCulture) == 0)
                        return true;
                    return ParseDouble(s) != 0;
                default:
                    return ((IConvertible)value).ToBoolean(null);
            }
        }

        public static DateTime ToDate(string value)
        {
            if (TryParseDate(value, out DateTime result))
                return result;
            throw new InvalidCastException($"Conversion from string \"{value}\" to type 'Date' is not valid.");
        }

        public static T ToGenericParameter<T>(object value) => value == null ? default : (T)value;

        internal static bool TryParseDate(string value, out DateTime result) =>
            DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces | DateTimeStyles.NoCurrentDateDefault, out result);

        private static double ParseDouble(string value)
        {
            try
            {
                return double.Parse(value, NumberStyles.Any, CultureInfo.CurrentCulture);
            }
            catch (FormatException e)
            {
                throw new InvalidCastException($"Conversion from string \"{value}\" to a number is not valid.", e);
            }
        }
    }

    public static class Operators
    {
        public static int CompareString(string left, string right, bool textCompare)
        {
            left = left ?? "";
            right = right ?? "";
            int result = textCompare
                ? CultureInfo.CurrentCulture.CompareInfo.Compare(left, right, CompareOptions.IgnoreCase | CompareOptions.IgnoreKanaType | CompareOptions.IgnoreWidth)
                : string.CompareOrdinal(left, right);
            return Math.Sign(result);
        }
    }

    public static class ProjectData
    {
        public static void SetProjectError(Exception ex)
        {
        }

        public static void ClearProjectError()
        {
        }
    }

    public static class Versioned
    {
        public static bool IsNumeric(object expression)
        {
            if (expression is string s)
                return double.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out _);
            TypeCode code = Convert.GetTypeCode(expression);
            return code == TypeCode.Boolean || (code >= TypeCode.SByte && code <= TypeCode.Decimal);
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StandardModuleAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DesignerGeneratedAttribute : Attribute
    {
    }
}
