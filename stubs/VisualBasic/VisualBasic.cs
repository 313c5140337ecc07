// Stand-in for the Microsoft.VisualBasic runtime, which Debian's Mono does not ship; holds only the members the plug-in calls.
using System;
using System.Globalization;
using System.Reflection;
using System.Text;
using Microsoft.VisualBasic.CompilerServices;

namespace Microsoft.VisualBasic
{
    [Flags]
    public enum MsgBoxStyle
    {
        OkOnly = 0,
        Information = 64,
    }

    public enum MsgBoxResult
    {
        Ok = 1,
        Cancel = 2,
        Abort = 3,
        Retry = 4,
        Ignore = 5,
        Yes = 6,
        No = 7,
    }

    public enum CompareMethod
    {
        Binary = 0,
        Text = 1,
    }

    public enum DateInterval
    {
        Year = 0,
        Quarter = 1,
        Month = 2,
        DayOfYear = 3,
        Day = 4,
        WeekOfYear = 5,
        Weekday = 6,
        Hour = 7,
        Minute = 8,
        Second = 9,
    }

    public enum FirstDayOfWeek
    {
        System = 0,
        Sunday = 1,
        Monday = 2,
        Tuesday = 3,
        Wednesday = 4,
        Thursday = 5,
        Friday = 6,
        Saturday = 7,
    }

    public enum FirstWeekOfYear
    {
        System = 0,
        Jan1 = 1,
        FirstFourDays = 2,
        FirstFullWeek = 3,
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class HideModuleNameAttribute : Attribute
    {
    }

    public static class Constants
    {
        public const MsgBoxStyle vbOKOnly = MsgBoxStyle.OkOnly;
    }

    public static class Information
    {
        public static int UBound(Array array, int rank = 1)
        {
            if (array == null)
                throw new ArgumentNullException(nameof(array));
            if (rank < 1 || rank > array.Rank)
                throw new RankException($"'{nameof(rank)}' must be between 1 and {array.Rank}.");
            return array.GetUpperBound(rank - 1);
        }

        public static bool IsNumeric(object expression) => Versioned.IsNumeric(expression);

        public static bool IsDate(object expression)
        {
            switch (expression)
            {
                case DateTime _:
                    return true;
                case string s:
                    return Conversions.TryParseDate(s, out _);
                default:
                    return false;
            }
        }
    }

    public static class Strings
    {
        public static int Len(string expression) => expression?.Length ?? 0;

        public static string Left(string str, int length)
        {
            if (length < 0)
                throw new ArgumentException("Argument 'Length' must be greater or equal to zero.", nameof(length));
            if (str == null || length == 0)
                return "";
            return length >= str.Length ? str : str.Substring(0, length);
        }

        public static string Right(string str, int length)
        {
            if (length < 0)
                throw new ArgumentException("Argument 'Length' must be greater or equal to zero.", nameof(length));
            if (str == null || length == 0)
                return "";
            return length >= str.Length ? str : str.Substring(str.Length - length);
        }

        public static string Mid(string str, int start) => str == null ? null : Mid(str, start, str.Length);

        public static string Mid(string str, int start, int length)
        {
            if (start <= 0)
                throw new ArgumentException("Argument 'Start' must be greater than zero.", nameof(start));
            if (length < 0)
                throw new ArgumentException("Argument 'Length' must be greater or equal to zero.", nameof(length));
            if (str == null || length == 0 || start > str.Length)
                return "";
            return start + length > str.Length ? str.Substring(start - 1) : str.Substring(start - 1, length);
        }

        // VB's Trim removes only spaces (and the ideographic space), not tabs or line breaks.
        public static string Trim(string str) => str == null ? "" : str.Trim(' ', '\u3000');

        public static int StrComp(string string1, string string2, CompareMethod compare = CompareMethod.Binary) =>
            Operators.CompareString(string1, string2, compare == CompareMethod.Text);

        public static int InStr(string string1, string string2, CompareMethod compare = CompareMethod.Binary)
        {
            if (string.IsNullOrEmpty(string1))
                return 0;
            if (string.IsNullOrEmpty(string2))
                return 1;
            int index = compare == CompareMethod.Text
                ? CultureInfo.CurrentCulture.CompareInfo.IndexOf(string1, string2, CompareOptions.IgnoreCase | CompareOptions.IgnoreKanaType | CompareOptions.IgnoreWidth)
                : string1.IndexOf(string2, StringComparison.Ordinal);
            return index + 1;
        }

        // VB's Asc returns the character's code in the ANSI code page.
        public static int Asc(string str)
        {
            if (string.IsNullOrEmpty(str))
                throw new ArgumentException("Argument 'String' must be a non-empty string.", nameof(str));
            if (str[0] < 128)
                return str[0];
            byte[] bytes = Encoding.GetEncoding(CultureInfo.CurrentCulture.TextInfo.ANSICodePage).GetBytes(str.Substring(0, 1));
            return bytes.Length == 1 ? bytes[0] : (short)(bytes[0] << 8 | bytes[1]);
        }

        public static string[] Split(string expression, string delimiter = " ")
        {
            if (string.IsNullOrEmpty(expression))
                return new[] { "" };
            if (string.IsNullOrEmpty(delimiter))
                return new[] { expression };
            return expression.Split(new[] { delimiter }, StringSplitOptions.None);
        }
    }

    public static class Conversion
    {
        // VB's Val skips blanks anywhere, stops at the first other non-numeric character
        // and applies a '%' (Short) type suffix.
        public static double Val(string inputStr)
        {
            int length = inputStr?.Length ?? 0;
            int i = 0;
            while (i < length && IsBlank(inputStr[i]))
                i++;
            if (i >= length)
                return 0;

            bool negative = inputStr[i] == '-';
            if (negative || inputStr[i] == '+')
                i++;

            double value = 0;
            int decimals = 0;
            bool afterDecimal = false, exponentFollows = false;
            char ch = '\0';
            for (; i < length; i++)
            {
                ch = inputStr[i];
                if (IsBlank(ch))
                    continue;
                if (ch >= '0' && ch <= '9')
                {
                    value = value * 10 + (ch - '0');
                    if (afterDecimal)
                        decimals++;
                }
                else if (ch == '.' && !afterDecimal)
                {
                    afterDecimal = true;
                }
                else
                {
                    exponentFollows = ch == 'e' || ch == 'E' || ch == 'd' || ch == 'D';
                    if (exponentFollows)
                        i++;
                    break;
                }
            }

            if (exponentFollows)
            {
                double exponent = 0;
                bool signSeen = false, negativeExponent = false;
                for (; i < length; i++)
                {
                    ch = inputStr[i];
                    if (IsBlank(ch))
                        continue;
                    if (ch >= '0' && ch <= '9')
                    {
                        exponent = exponent * 10 + (ch - '0');
                    }
                    else if ((ch == '+' || ch == '-') && !signSeen)
                    {
                        signSeen = true;
                        negativeExponent = ch == '-';
                    }
                    else
                    {
                        break;
                    }
                }
                value *= Math.Pow(10, (negativeExponent ? -exponent : exponent) - decimals);
            }
            else if (decimals > 0)
            {
                value /= Math.Pow(10, decimals);
            }

            if (double.IsInfinity(value))
                throw new OverflowException("Arithmetic operation resulted in an overflow.");
            if (negative)
                value = -value;
            if (ch == '%')
            {
                if (decimals > 0)
                    throw new InvalidCastException("Type mismatch.");
                value = Convert.ToInt16(value);
            }
            return value;
        }

        private static bool IsBlank(char ch) => ch == ' ' || ch == '\t' || ch == '\n' || ch == '\r' || ch == '\u3000';
    }

    public static class DateAndTime
    {
        public static DateTime Now => DateTime.Now;

        public static long DateDiff(DateInterval interval, DateTime date1, DateTime date2,
            FirstDayOfWeek dayOfWeek = FirstDayOfWeek.Sunday, FirstWeekOfYear weekOfYear = FirstWeekOfYear.Jan1)
        {
            if (interval != DateInterval.Day)
                throw new NotSupportedException($"DateDiff supports only DateInterval.Day, not {interval}.");
            return (long)Math.Truncate((date2 - date1).TotalDays);
        }
    }
}

namespace Microsoft.VisualBasic.ApplicationServices
{
    public class AssemblyInfo
    {
        private readonly Assembly assembly;

        public AssemblyInfo(Assembly currentAssembly)
        {
            assembly = currentAssembly ?? throw new ArgumentNullException(nameof(currentAssembly));
        }

        public string AssemblyName => assembly.GetName().Name;
    }
}

namespace Microsoft.VisualBasic.Devices
{
    // Only makes the namespace exist for the plug-in's using directive.
    internal static class NamespacePlaceholder
    {
    }
}
