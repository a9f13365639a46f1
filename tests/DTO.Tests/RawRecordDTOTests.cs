/*
 * Tests RawRecordDTO.GetData: comma-separated price lines must fill the date, prices and volume
 * whatever the thread's culture, and short, malformed or null lines must throw.
 */
using System;
using System.Globalization;
using Xunit;

namespace DTO.Tests
{
    public class RawRecordDTOTests
    {
        [Fact]
        public void GetDataFillsRecordsInOrder()
        {
            RawDataDTO raw = new RawDataDTO();
            // The second line's first field is not a ticker, yet it parses all the same, so
            // GetData does not check that field.
            foreach (String line in new[]
            {
                "ACME,2017-01-03,115.8,116.33,114.76,116.15,28781865",
                "not read,2017-01-04,115.85,116.51,115.75,116.02,21118116",
            })
            {
                RawRecordDTO record = new RawRecordDTO();
                record.GetData(line);
                raw.RawRecords.Add(record);
            }

            Assert.Equal(2, raw.RawRecords.Count);
            RawRecordDTO first = raw.RawRecords[0];
            Assert.Equal(new DateTime(2017, 1, 3), first.Date);
            Assert.Equal(115.8, first.OpenPrice);
            Assert.Equal(116.33, first.HighPrice);
            Assert.Equal(114.76, first.LowPrice);
            Assert.Equal(116.15, first.ClosePrice);
            Assert.Equal(28781865L, first.Volume);
            Assert.Equal(new DateTime(2017, 1, 4), raw.RawRecords[1].Date);

            // The machine's culture does not change the line: de-DE would read 115.8 as 1158, and
            // th-TH would read 2017 as a Buddhist-calendar year.
            CultureInfo culture = CultureInfo.CurrentCulture;
            // The finally block restores the saved culture, so a failed assert does not leave
            // later tests running under de-DE or th-TH.
            try
            {
                foreach (String name in new[] { "de-DE", "th-TH" })
                {
                    CultureInfo.CurrentCulture = new CultureInfo(name);
                    // The same record is parsed again, overwriting the fields set above.
                    first.GetData("ACME,2017-01-03,115.8,116.33,114.76,116.15,28781865");
                    Assert.Equal(new DateTime(2017, 1, 3), first.Date);
                    Assert.Equal(115.8, first.OpenPrice);
                }
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void GetDataRejectsBadLines()
        {
            RawRecordDTO record = new RawRecordDTO();
            // Six fields, one short of seven, must throw IndexOutOfRangeException rather than
            // leave the volume unset.
            Assert.Throws<IndexOutOfRangeException>(() => record.GetData("ACME,2017-01-03,1,2,3,4"));
            Assert.Throws<FormatException>(() => record.GetData("ACME,3 Jan 17x,1,2,3,4,5"));
            Assert.Throws<FormatException>(() => record.GetData("ACME,2017-01-03,1,2,3,four,5"));
            // Volume must be a whole number, so 1200.5 is rejected, just as the text in the
            // close-price field is above.
            Assert.Throws<FormatException>(() => record.GetData("ACME,2017-01-03,1,2,3,4,1200.5"));
            Assert.Throws<NullReferenceException>(() => record.GetData(null));
        }
    }
}
