/*
 * Holds three strings, a column name, a table name and a key, as plain get/set properties with no
 * checks, so each may be null.
 */
namespace RalteRen.controls
{
    public class Uptableset
    {
        private string colname;

        public string ColName
        {
            get { return colname; }
            set { colname = value; }
        }

        private string tabname;

        public string TabName
        {
            get { return tabname; }
            set { tabname = value; }
        }

        private string pkey;

        public string Pkey
        {
            get { return pkey; }
            set { pkey = value; }

        }
    }
}
