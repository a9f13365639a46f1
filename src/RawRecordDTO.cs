/*
 * Holds one price record with date, open, high, low, close and volume, and can fill itself from a
 * comma-separated text line. GetData splits that line and converts fixed columns into the
 * properties in order.
 */
using System;
using System.Globalization;

namespace DTO
{
    public class RawRecordDTO
    {
        private DateTime _date;
        private double _openPrice;
        private double _highPrice;
        private double _lowPrice;
        private double _closePrice;
        private long _volume;

        public DateTime Date
        {
            get
            {
                return _date;
            }

            set
            {
                _date = value;
            }
        }

        public double OpenPrice
        {
            get
            {
                return _openPrice;
            }

            set
            {
                _openPrice = value;
            }
        }

        public double HighPrice
        {
            get
            {
                return _highPrice;
            }

            set
            {
                _highPrice = value;
            }
        }

        public double LowPrice
        {
            get
            {
                return _lowPrice;
            }

            set
            {
                _lowPrice = value;
            }
        }

        public double ClosePrice
        {
            get
            {
                return _closePrice;
            }

            set
            {
                _closePrice = value;
            }
        }

        public long Volume
        {
            get
            {
                return _volume;
            }

            set
            {
                _volume = value;
            }
        }

        /// <summary>
        /// Needs at least seven fields: column 0 is skipped and columns 1 to 6 feed Date through
        /// Volume. Fewer fields throw IndexOutOfRangeException after the earlier columns are set,
        /// and a null line throws before any property changes.
        /// </summary>
        public void GetData(String raw)
        {
            // Every comma splits, so a comma inside a field shifts each later column by one.
            String[] s = raw.Split(',');

            // Dates and prices parse with the invariant culture whatever the machine's culture, so
            // decimals take a point; text that does not convert throws a FormatException. Properties
            // set before a failing column keep their new values.
            Date = Convert.ToDateTime(s[1], CultureInfo.InvariantCulture);
            OpenPrice = Convert.ToDouble(s[2], CultureInfo.InvariantCulture);
            HighPrice = Convert.ToDouble(s[3], CultureInfo.InvariantCulture);
            LowPrice = Convert.ToDouble(s[4], CultureInfo.InvariantCulture);
            ClosePrice = Convert.ToDouble(s[5], CultureInfo.InvariantCulture);
            // Volume parses with the current culture, unlike the columns above, and must be a
            // whole number within long range: text such as 300.5 throws FormatException, and too
            // large a value throws OverflowException.
            Volume = Convert.ToInt64(s[6]);
        }
    }

}
