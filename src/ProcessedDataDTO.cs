/*
 * Carries processed price data for one identified series over a From–To span: dates, input
 * vectors, actual outputs, actual and forecast close prices, current close prices and the CurEMAs
 * and ActualEMAs arrays, each held as a plain array. The class only stores and returns references
 * and computes nothing. It checks no lengths, so whatever matching by index the arrays need is
 * kept by the code that fills them.
 */
using System;

namespace DTO
{
    public class ProcessedDataDTO
    {
        private String _id;
        private DateTime _from;
        private DateTime _to;

        private DateTime[] _dates;
        /// <summary>
        /// Jagged, so each row is its own array: rows may differ in length, and any row may be
        /// null.
        /// </summary>
        private Double[][] _inputs;
        private Double[] _actualOutputs;

        private Double[] _actualClosePrices;
        private Double[] _forecastClosePrices;

        private Double[] _curClosePrices;
        private Double[] _curEMAs;

        private Double[] _actualEMAs;

        public String ID
        {
            get
            {
                return _id;
            }

            set
            {
                _id = value;
            }
        }

        /// <summary>
        /// Setters keep the caller's array reference, not a copy, so a later change to that array
        /// through either side shows up in both.
        /// </summary>
        public DateTime[] Dates
        {
            get
            {
                return _dates;
            }

            set
            {
                _dates = value;
            }
        }

        public double[][] Inputs
        {
            get
            {
                return _inputs;
            }

            set
            {
                _inputs = value;
            }
        }

        public double[] ActualOutputs
        {
            get
            {
                return _actualOutputs;
            }

            set
            {
                _actualOutputs = value;
            }
        }

        public double[] ForecastClosePrices
        {
            get
            {
                return _forecastClosePrices;
            }

            set
            {
                _forecastClosePrices = value;
            }
        }

        public double[] ActualClosePrices
        {
            get
            {
                return _actualClosePrices;
            }

            set
            {
                _actualClosePrices = value;
            }
        }

        public double[] CurClosePrices
        {
            get
            {
                return _curClosePrices;
            }

            set
            {
                _curClosePrices = value;
            }
        }

        public double[] CurEMAs
        {
            get
            {
                return _curEMAs;
            }

            set
            {
                _curEMAs = value;
            }
        }

        public double[] ActualEMAs
        {
            get
            {
                return _actualEMAs;
            }

            set
            {
                _actualEMAs = value;
            }
        }

        /// <summary>
        /// From and To are stored as given; nothing checks that From comes before To.
        /// </summary>
        public DateTime From
        {
            get
            {
                return _from;
            }

            set
            {
                _from = value;
            }
        }

        public DateTime To
        {
            get
            {
                return _to;
            }

            set
            {
                _to = value;
            }
        }

        /// <summary>
        /// These nulls match the defaults a new object already has, so every array property reads
        /// null until assigned, ID stays null, and From and To stay DateTime.MinValue.
        /// </summary>
        public ProcessedDataDTO()
        {
            Dates = null;
            Inputs = null;
            ActualOutputs = null;
            ForecastClosePrices = null;
            ActualClosePrices = null;
            CurClosePrices = null;
            CurEMAs = null;
            ActualEMAs = null;
        }

    }
}
