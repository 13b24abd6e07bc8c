/*
 * Holds one face record as plain read/write properties over private fields, with a list of
 * FacePurviewEntity entries and one computed property. No setter validates or converts its value,
 * so time and date fields stay as whatever strings the caller stores. GetWeek is the only member
 * with logic. It turns the comma-separated AvailableWeek codes into a comma-separated display
 * string, using LangLent for day names and for two special codes.
 */
using Dapper;
using System.Collections.Generic;
using System.Linq;

namespace DbEntity.Models
{
    public class EleFaceEntity
    {
        /// <summary>
        /// Neither constructor fills anything beyond Id, so string fields start as null, numbers at
        /// 0, IsCheck as false and Purview as null until they are set.
        /// </summary>
        public EleFaceEntity()
        {
        }

        /// <summary>
        /// Assigns through the Id property. Every other member keeps its type default.
        /// </summary>
        public EleFaceEntity(int id)
        {
            Id = id;
        }

        private int _id;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _personId;
        public string PersonId
        {
            get { return _personId; }
            set { _personId = value; }
        }
        private string _cloudId;
        public string CloudId
        {
            get { return _cloudId; }
            set { _cloudId = value; }
        }
        private int _serialNumber;
        public int SerialNumber
        {
            get { return _serialNumber; }
            set { _serialNumber = value; }
        }
        private string _cardSnCode;
        public string CardSnCode
        {
            get { return _cardSnCode; }
            set { _cardSnCode = value; }
        }
        private string _userName;
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }
        private int _cardType;
        public int CardType
        {
            get { return _cardType; }
            set { _cardType = value; }
        }
        private string _menpai;
        public string Menpai
        {
            get { return _menpai; }
            set { _menpai = value; }
        }
        private string _custom;
        public string Custom
        {
            get { return _custom; }
            set { _custom = value; }
        }
       
        private string _faceImg;
        public string FaceImg
        {
            get { return _faceImg; }
            set { _faceImg = value; }
        }
        private int _callType;
        public int CallType
        {
            get { return _callType; }
            set { _callType = value; }
        }
        private int _assignRoom;
        public int AssignRoom
        {
            get { return _assignRoom; }
            set { _assignRoom = value; }
        }
        private int _availableTime;
        public int AvailableTime
        {
            get { return _availableTime; }
            set { _availableTime = value; }
        }
        private string _recharge;
        public string Recharge
        {
            get { return _recharge; }
            set { _recharge = value; }
        }
        private string _effectiveDate;
        public string EffectiveDate
        {
            get { return _effectiveDate; }
            set { _effectiveDate = value; }
        }
        private string _timeInterval;
        public string TimeInterval
        {
            get { return _timeInterval; }
            set { _timeInterval = value; }
        }
        private string _availableWeek;
        public string AvailableWeek
        {
            get { return _availableWeek; }
            set { _availableWeek = value; }
        }
       
        private int _faceStatus;
        public int FaceStatus
        {
            get { return _faceStatus; }
            set { _faceStatus = value; }
        }
        private string _operator;
        public string Operator
        {
            get { return _operator; }
            set { _operator = value; }
        }
        private string _addTime;
        public string AddTime
        {
            get { return _addTime; }
            set { _addTime = value; }
        }
        private string _updateTime;
        public string UpdateTime
        {
            get { return _updateTime; }
            set { _updateTime = value; }
        }
        private string _remark;
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        private bool _isCheck;
        public bool IsCheck
        {
            get { return _isCheck; }
            set { _isCheck = value; }
        }
        /// <summary>
        /// Neither constructor creates this list, so it reads as null on a fresh instance and
        /// callers must assign a list before adding entries.
        /// </summary>
        private List<FacePurviewEntity> _purview;
        public List<FacePurviewEntity> Purview
        {
            get { return _purview; }
            set { _purview = value; }
        }

        /// <summary>
        /// Recomputed from AvailableWeek on every read, with nothing cached. AvailableWeek must be
        /// non-null, or Split throws NullReferenceException.
        /// </summary>
        public string GetWeek
        {
            get
            {
                // An empty AvailableWeek splits into a single empty token, so GetWeek then returns
                // an empty string.
                string[] Weeks = this.AvailableWeek.Split(',');

                // The whole-token checks for 13 to 16 run before any digit replacement, so "13"
                // maps to LangLent.temporary_user1 instead of becoming the Monday and Wednesday
                // names run together. Tokens 15 and 16 map to fixed literal labels, and the first
                // of these has a trailing space. Any other token has each digit 1 to 7 swapped for
                // its LangLent day name, one Replace at a time, so "3" becomes LangLent.wed.
                var list = Weeks.Select(x => x == "15" ? "班级自定义1 " : x == "16" ? "班级自定义2"
                    : x == "13" ? LangLent.temporary_user1 : x == "14" ? LangLent.temporary_user
                    : x.Replace("1", LangLent.monday)
                    .Replace("2", LangLent.tue)
                    .Replace("3", LangLent.wed)
                    .Replace("4", LangLent.thu)
                    .Replace("5", LangLent.Fri)
                    .Replace("6", LangLent.sat)
                    .Replace("7", LangLent.sun));
                // Rejoins the mapped tokens with commas in their input order, so "1,7" gives
                // LangLent.monday and LangLent.sun separated by a comma. Duplicates are kept and
                // nothing is sorted.
                return string.Join(",", list);
            }
        }
    }
}
