/*
 * Groups a list of raw price records under an ID and a From–To range, all of them set by callers.
 */
using System;
using System.Collections.Generic;

namespace DTO
{
    public class RawDataDTO
    {
        private String _id;
        private List<RawRecordDTO> _rawRecords;
        private DateTime _from;
        private DateTime _to;

        public RawDataDTO()
        {
            // Starts with an empty list so records can be appended at once; the setter can still
            // replace it, even with null, after which appending throws NullReferenceException.
            RawRecords = new List<RawRecordDTO>();
            _id = null;
        }

        public string ID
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

        public List<RawRecordDTO> RawRecords
        {
            get
            {
                return _rawRecords;
            }

            set
            {
                _rawRecords = value;
            }
        }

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
    }
}
