/*
 * Holds one flat record as mutable properties with no behavior of its own. Each scalar property
 * reads and writes its private backing field directly, while Dids, DTypes and SendStates are
 * auto-properties with compiler-generated storage. Nothing is validated, converted or
 * cross-checked, so every value stays exactly as a caller assigned it. Unassigned members keep C#
 * defaults: null for strings and arrays, 0 for ints, and false for IsChecked. EffectiveDate,
 * TimeInterval, AvailableWeek and AddTime are plain strings with no parsing, so any format is up
 * to the code that fills and reads them.
 */
using System;

namespace DbEntity.Models
{
    /// <summary>
    /// Only the implicit parameterless constructor exists, so an instance starts with all defaults
    /// and is filled property by property, for example with an object initializer.
    /// </summary>
    public class SendInfoModel
    {
        /// <summary>
        /// These backing fields are private and reached only through their matching properties
        /// below; the three array properties have no field here.
        /// </summary>
        private int id;
        private int serialNumber;
        private string guid;
        private string cloudId;
        private string personId;
        private string cardSnCode;
        private int fId;
        private int fNum;
        private string fName;
        private string fData;
        private int cardType;
        private int callType;
        private string userName;
        private string faceImg;
        private string menpai;
        private string effectiveDate;
        private string timeInterval;
        private string availableWeek;
        private int dId;
        private string deviceIP;
        private string deviceMac;
        private int deviceType;
        private string deviceName;
        private int elevatorId;
        private int elevatorNum;
        private string elevatorName;
        private string controlFloor;
        private int pId;
        private string floor;
        private string alias;
        private string defaultFloor;
        private string defaultAlias;
        private int sendStatus;
        private string getCallType;
        private string addTime;
        private bool isChecked;
        private string remark;
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        public int SerialNumber
        {
            get { return serialNumber; }
            set { serialNumber = value; }
        }
        /// <summary>
        /// Stores the assigned array reference, not a copy, so later changes the caller makes to
        /// that array show through this property. DId is stored separately, and setting one never
        /// updates the other.
        /// </summary>
        public int[] Dids { get; set; }
        /// <summary>
        /// Independent of DeviceType, and null until assigned, so readers must check it before
        /// indexing or iterating.
        /// </summary>
        public int[] DTypes { get; set; }
        public string Guid
        {
            get { return guid; }
            set { guid = value; }
        }
        public string CloudId
        {
            get { return cloudId; }
            set { cloudId = value; }
        }
        public string PersonId
        {
            get { return personId; }
            set { personId = value; }
        }
        public string CardSnCode
        {
            get { return cardSnCode; }
            set { cardSnCode = value; }
        }
        public int FId
        {
            get { return fId; }
            set { fId = value; }
        }
        public int FNum
        {
            get { return fNum; }
            set { fNum = value; }
        }
        public string FName
        {
            get { return fName; }
            set { fName = value; }
        }
        public string FData
        {
            get { return fData; }
            set { fData = value; }
        }
        public int CardType
        {
            get { return cardType; }
            set { cardType = value; }
        }
        public int CallType
        {
            get { return callType; }
            set { callType = value; }
        }
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }
        public string FaceImg
        {
            get { return faceImg; }
            set { faceImg = value; }
        }
        public string Menpai
        {
            get { return menpai; }
            set { menpai = value; }
        }
        public string EffectiveDate
        {
            get { return effectiveDate; }
            set { effectiveDate = value; }
        }
        public string TimeInterval
        {
            get { return timeInterval; }
            set { timeInterval = value; }
        }
        public string AvailableWeek
        {
            get { return availableWeek; }
            set { availableWeek = value; }
        }
        public int DId
        {
            get { return dId; }
            set { dId = value; }
        }
        public string DeviceIP
        {
            get { return deviceIP; }
            set { deviceIP = value; }
        }
        public string DeviceMac
        {
            get { return deviceMac; }
            set { deviceMac = value; }
        }
        public int DeviceType
        {
            get { return deviceType; }
            set { deviceType = value; }
        }
        public string DeviceName
        {
            get { return deviceName; }
            set { deviceName = value; }
        }
        public int ElevatorId
        {
            get { return elevatorId; }
            set { elevatorId = value; }
        }
        public int ElevatorNum
        {
            get { return elevatorNum; }
            set { elevatorNum = value; }
        }
        public string ElevatorName
        {
            get { return elevatorName; }
            set { elevatorName = value; }
        }
        public string ControlFloor
        {
            get { return controlFloor; }
            set { controlFloor = value; }
        }
        public int PId
        {
            get { return pId; }
            set { pId = value; }
        }
        public string Floor
        {
            get { return floor; }
            set { floor = value; }
        }
        public string Alias
        {
            get { return alias; }
            set { alias = value; }
        }
        public string DefaultFloor
        {
            get { return defaultFloor; }
            set { defaultFloor = value; }
        }
        public string DefaultAlias
        {
            get { return defaultAlias; }
            set { defaultAlias = value; }
        }
        /// <summary>
        /// Starts at 0, so this value alone cannot tell a fresh record apart from one explicitly
        /// set to 0.
        /// </summary>
        public int SendStatus
        {
            get { return sendStatus; }
            set { sendStatus = value; }
        }
        /// <summary>
        /// Kept apart from SendStatus: assigning a single status does not add to this array, and
        /// assigning the array does not change SendStatus. Like the other arrays, it holds the
        /// caller's reference and defaults to null.
        /// </summary>
        public int[] SendStates { get; set; }
        /// <summary>
        /// This is a string property, not a method, and it shares no storage with the int CallType,
        /// so the two can hold values that disagree.
        /// </summary>
        public string GetCallType
        {
            get
            {
                return getCallType;
            }
            set
            {
                getCallType = value;
            }
        }
        public string AddTime
        {
            get { return addTime; }
            set { addTime = value; }
        }
        /// <summary>
        /// Defaults to false on a new instance, and nothing in this class sets it.
        /// </summary>
        public bool IsChecked
        {
            get { return isChecked; }
            set { isChecked = value; }
        }
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
    }
}
