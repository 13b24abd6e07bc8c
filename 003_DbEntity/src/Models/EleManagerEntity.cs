/*
 * Holds one manager account as plain read/write properties. Unlike the face and finger records,
 * every string field starts as an empty string and Id starts at 0, so a new instance has no null
 * strings until a caller assigns null.
 */
using Dapper;

namespace DbEntity.Models
{
    public class EleManagerEntity
    {
        public EleManagerEntity()
        {
        }

        private int _id = 0;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Starts as "" rather than null, like every string field here, so a freshly created
        /// instance can be concatenated or compared without null checks.
        /// </summary>
        private string _name = "";
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _account = "";
        public string Account
        {
            get { return _account; }
            set { _account = value; }
        }
        private string _passwd = "";
        public string Passwd
        {
            get { return _passwd; }
            set { _passwd = value; }
        }
        /// <summary>
        /// Purview here is a single string, not a list of entries as on the face and finger
        /// records.
        /// </summary>
        private string _purview = "";
        public string Purview
        {
            get { return _purview; }
            set { _purview = value; }
        }
        private string _addTime = "";
        public string AddTime
        {
            get { return _addTime; }
            set { _addTime = value; }
        }
        private string _remark = "";
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
    }
}
