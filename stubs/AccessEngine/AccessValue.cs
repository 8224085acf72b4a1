// Stand-in for the Access engine (Jet/ACE OLE DB provider), which these machines lack.
// How values cross between the program and the SQLite file that plays the Access database:
//   - dates are stored as text "yyyy-MM-dd HH:mm:ss", so that text comparison is date comparison;
//   - Access has no 64-bit integers: COUNT(), AutoNumber IDs and other whole numbers come back as
//     Int32, as the program expects ((int)DbHelperOleDb.GetSingle(...) in Area, AreaClass, Rule).
using System.Globalization;

namespace System.Data.OleDb
{
    internal static class AccessValue
    {
        public static string DateText(DateTime value)
        {
            return value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A #...# literal: Jet reads it the US way (m/d/yyyy) or as yyyy/m/d, whatever the locale.
        /// </summary>
        public static DateTime ParseDateLiteral(string text)
        {
            DateTime value;
            if (DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out value)
                || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out value))
                return value;
            throw new InvalidOperationException("Syntax error in date in query expression '#" + text + "#'.");
        }

        /// <summary>
        /// Text put into a date column or through CDate: read with the regional settings, as Access does.
        /// </summary>
        public static DateTime ParseDateText(string text)
        {
            DateTime value;
            if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out value)
                || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out value))
                return value;
            throw new InvalidCastException("Data type mismatch in criteria expression: '" + text + "' is not a date.");
        }

        /// <summary>
        /// The value of an OLE DB parameter as SQLite stores it.
        /// </summary>
        public static object ToSqlite(OleDbParameter parameter)
        {
            object value = parameter.Value;
            if (value == null)
                throw new InvalidOperationException("Parameter " + parameter.ParameterName + " has no default value.");
            if (value is DateTime)
                return DateText((DateTime)value);
            if (value is string && parameter.OleDbType == OleDbType.Date)
                return DateText(ParseDateText((string)value));
            if (value is Enum)
                return Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()), CultureInfo.InvariantCulture);
            return value;
        }

        /// <summary>
        /// A value read from SQLite as Access would give it.
        /// </summary>
        public static object FromSqlite(object value)
        {
            if (value is long && (long)value >= int.MinValue && (long)value <= int.MaxValue)
                return (int)(long)value;
            return value;
        }
    }
}
