/*
 * Turns the CSV named by the only argument into one printed line per day. Each line is parsed into
 * a RawRecordDTO held by a RawDataDTO. The records are then copied column by column into the
 * parallel arrays of a ProcessedDataDTO, and each day is wrapped in an InputDTO for printing.
 */
using System;
using System.IO;
using System.Linq;
using DTO;

namespace Example
{
    /// <summary>
    /// Reads a CSV file of daily price lines into a RawDataDTO, carries it into a ProcessedDataDTO
    /// and prints one InputDTO per day. The file's name without extension is the ticker ID.
    /// </summary>
    public class Program
    {
        public static int Main(String[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: Example <prices.csv>");
                // Exit code 2 marks wrong usage, unlike 0 for a finished run.
                return 2;
            }

            RawDataDTO raw = new RawDataDTO();
            raw.ID = Path.GetFileNameWithoutExtension(args[0]);
            String[] lines = File.ReadAllLines(args[0]);
            for (int i = 0; i < lines.Length; i++)
            {
                RawRecordDTO record = new RawRecordDTO();
                // A line that throws is only reported, with its 1-based number, and left out;
                // reading goes on with the next line.
                try
                {
                    record.GetData(lines[i]);
                    raw.RawRecords.Add(record);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("line " + (i + 1) + ": " + e.Message);
                }
            }

            if (raw.RawRecords.Count > 0)
            {
                // From and To come from the first and last kept records, so they follow file
                // order; with no records they keep RawDataDTO's starting values.
                raw.From = raw.RawRecords[0].Date;
                raw.To = raw.RawRecords[raw.RawRecords.Count - 1].Date;
            }

            ProcessedDataDTO processed = new ProcessedDataDTO();
            processed.ID = raw.ID;
            processed.From = raw.From;
            processed.To = raw.To;
            // All three arrays are built from the same list in the same order, so index i names
            // the same day in each.
            processed.Dates = raw.RawRecords.Select(r => r.Date).ToArray();
            processed.CurClosePrices = raw.RawRecords.Select(r => r.ClosePrice).ToArray();
            processed.Inputs = raw.RawRecords
                .Select(r => new double[] { r.OpenPrice, r.HighPrice, r.LowPrice, r.ClosePrice })
                .ToArray();

            Console.WriteLine(processed.ID + " " + processed.From.ToString("yyyy-MM-dd") + ".."
                + processed.To.ToString("yyyy-MM-dd") + ": " + processed.Dates.Length + " records");
            for (int i = 0; i < processed.Dates.Length; i++)
            {
                InputDTO input = new InputDTO();
                // Input holds open, high, low and close in that order, e.g. [115.8, 116.33,
                // 114.76, 116.15].
                input.Input = processed.Inputs[i];
                input.CurClosePrice = processed.CurClosePrices[i];
                Console.WriteLine(processed.Dates[i].ToString("yyyy-MM-dd") + " ["
                    + String.Join(", ", input.Input) + "] " + input.CurClosePrice);
            }

            return 0;
        }
    }
}
