// Stand-in for the Access engine (Jet/ACE OLE DB provider), which these machines lack.
// The Access functions that the program's SQL calls, as SQLite functions:
//   Date()                  Advertisement: AD_EndTime>Date()
//   CDate(text)             ActivityRule: Cdate(Left(Deadline,10)); also keeps date columns as
//                           "yyyy-MM-dd HH:mm:ss" (see AccessDatabase)
//   Left/Right(text, n)     ActivityRule (renamed AccessLeft/AccessRight by AccessSql)
//   Format(date, 'YYYY/MM/DD')   Report
//   DateDiff('n', d1, d2)   AreaInfo reservation reminders
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal static class AccessFunctions
    {
        public static void Register()
        {
            SqliteFunction.RegisterFunction(typeof(DateFunction));
            SqliteFunction.RegisterFunction(typeof(CDateFunction));
            SqliteFunction.RegisterFunction(typeof(LeftFunction));
            SqliteFunction.RegisterFunction(typeof(RightFunction));
            SqliteFunction.RegisterFunction(typeof(FormatFunction));
            SqliteFunction.RegisterFunction(typeof(DateDiffFunction));
        }

        private static bool IsNull(object value)
        {
            return value == null || value is DBNull;
        }

        private static DateTime ToDate(object value)
        {
            return AccessValue.ParseDateText(Convert.ToString(value, CultureInfo.InvariantCulture));
        }

        [SqliteFunction(Name = "Date", Arguments = 0, FuncType = FunctionType.Scalar)]
        private sealed class DateFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return AccessValue.DateText(DateTime.Today);
            }
        }

        [SqliteFunction(Name = "CDate", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class CDateFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return IsNull(args[0]) ? (object)DBNull.Value : AccessValue.DateText(ToDate(args[0]));
            }
        }

        [SqliteFunction(Name = "AccessLeft", Arguments = 2, FuncType = FunctionType.Scalar)]
        private sealed class LeftFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (IsNull(args[0]))
                    return DBNull.Value;
                string text = Convert.ToString(args[0], CultureInfo.InvariantCulture);
                int length = Math.Min(Convert.ToInt32(args[1]), text.Length);
                return text.Substring(0, length);
            }
        }

        [SqliteFunction(Name = "AccessRight", Arguments = 2, FuncType = FunctionType.Scalar)]
        private sealed class RightFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (IsNull(args[0]))
                    return DBNull.Value;
                string text = Convert.ToString(args[0], CultureInfo.InvariantCulture);
                int length = Math.Min(Convert.ToInt32(args[1]), text.Length);
                return text.Substring(text.Length - length);
            }
        }

        /// <summary>
        /// Format of a date with the year/month/day parts the program uses (YYYY, MM, DD, any case).
        /// </summary>
        [SqliteFunction(Name = "Format", Arguments = 2, FuncType = FunctionType.Scalar)]
        private sealed class FormatFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (IsNull(args[0]))
                    return DBNull.Value;
                string format = Convert.ToString(args[1], CultureInfo.InvariantCulture).ToLowerInvariant().Replace("mm", "MM");
                return ToDate(args[0]).ToString(format, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// DateDiff('n', d1, d2): minute boundaries crossed from d1 to d2, as Access counts them.
        /// </summary>
        [SqliteFunction(Name = "DateDiff", Arguments = 3, FuncType = FunctionType.Scalar)]
        private sealed class DateDiffFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (IsNull(args[1]) || IsNull(args[2]))
                    return DBNull.Value;
                string interval = Convert.ToString(args[0], CultureInfo.InvariantCulture).ToLowerInvariant();
                if (interval != "n")
                    throw new NotSupportedException("DateDiff interval '" + interval + "' is not used by the program.");
                long ticksPerMinute = TimeSpan.TicksPerMinute;
                return ToDate(args[2]).Ticks / ticksPerMinute - ToDate(args[1]).Ticks / ticksPerMinute;
            }
        }
    }
}
