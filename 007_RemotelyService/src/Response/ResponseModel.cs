/*
 * Holds the shapes that device replies are read into; each class is plain private fields behind
 * get/set properties and has no logic of its own. Every class here has a public parameterless
 * constructor, so any of them can be the T of RemoteClient.Execute<T>, where Json.NET fills the
 * properties by name from the reply and by default matches names without regard to case.
 * RspDevAction and RspPassRecords wrap lists of DevActionData and RspPassRecord, while
 * RspDeviceInfo is a single flat record. Every accessor carries NoInlining, so the JIT keeps each
 * one as a real call.
 */
using System.Runtime.CompilerServices;

namespace RemotelyService.Response
{
    /// <summary>
    /// Has no properties, so when used as a reply type it carries no data, and deserializing into
    /// it skips every member of the JSON.
    /// </summary>
    public class ResponseModel
    {
        /// <summary>
        /// The explicit empty constructor still meets the new() constraint; if it were removed, the
        /// implicit parameterless one would take its place.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ResponseModel()
        {
        }
    }

    #region 下发产品指令
    /// <summary>
    /// 平台下发 Action 产品状态，结果
    /// </summary>
    public class RspDevAction
    {
        /// <summary>
        /// Starts null and stays null when the reply has no Data member or sends JSON null, so
        /// callers need to check before iterating; a JSON array is read into a new list that is
        /// stored through the setter.
        /// </summary>
        private System.Collections.Generic.List<DevActionData> _data;
        public System.Collections.Generic.List<DevActionData> Data
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._data;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._data = value;
            }
        }
    }

    /// <summary>
    /// Its members come in six pairs, each an int property followed by a string property, and they
    /// default to 0 and null when the JSON omits them.
    /// </summary>
    public class DevActionData
    {
        private int _restoryDev;
        /// <summary>
        /// As a non-nullable int, a missing member leaves 0, which cannot be told apart from an
        /// explicit 0; a JSON null makes Json.NET throw, and Execute turns that into a Code -1
        /// result for the whole reply.
        /// </summary>
        public int RestoryDev
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._restoryDev;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._restoryDev = value;
            }
        }
        private string _resTime;
        /// <summary>
        /// Time values are held as strings, so whatever text the device sends is stored verbatim,
        /// with no date parsing or format check.
        /// </summary>
        public string ResTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._resTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._resTime = value;
            }
        }
        private int _cleanDev;
        /// <summary>
        /// The same int rules apply here and to SetEleNum, SetIp, SetSysStatus and SetDevFloorOpen:
        /// 0 when absent, and a failed deserialization when null.
        /// </summary>
        public int CleanDev
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._cleanDev;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._cleanDev = value;
            }
        }
        private string _cleTime;
        /// <summary>
        /// No attribute renames anything in these classes, so this binds only to a JSON member
        /// spelled CleTime, in any casing.
        /// </summary>
        public string CleTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._cleTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._cleTime = value;
            }
        }
        private int _setEleNum;
        public int SetEleNum
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._setEleNum;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._setEleNum = value;
            }
        }
        private string _setEleTime;
        public string SetEleTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._setEleTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._setEleTime = value;
            }
        }
        private int _setIp;
        /// <summary>
        /// SetIp is an int rather than text, so a JSON value that cannot be converted to an int
        /// fails the whole reply, not just this property.
        /// </summary>
        public int SetIp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._setIp;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._setIp = value;
            }
        }
        private string _setIpTime;
        public string SetIpTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._setIpTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._setIpTime = value;
            }
        }
        private int _setSysStatus;
        public int SetSysStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._setSysStatus;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._setSysStatus = value;
            }
        }
        private string _setSysTime;
        public string SetSysTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._setSysTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._setSysTime = value;
            }
        }
        private int _setDevFloorOpen;
        /// <summary>
        /// The pairs are named independently: SetDevFloorOpen goes with SetFloorTime, and each
        /// binds only to a JSON member with its own name.
        /// </summary>
        public int SetDevFloorOpen
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._setDevFloorOpen;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._setDevFloorOpen = value;
            }
        }
        private string _setFloorTime;
        public string SetFloorTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._setFloorTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._setFloorTime = value;
            }
        }
    }
    #endregion

    #region 设备查询
    /// <summary>
    /// 设备回应查询 设备信息数据
    /// </summary>
    public class RspDeviceInfo
    {
        /// <summary>
        /// A bool defaults to false, so a reply that lacks SysStatus reads the same as one that
        /// reports false, and a JSON null makes deserialization fail.
        /// </summary>
        private bool _sysStatus;
        public bool SysStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._sysStatus;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._sysStatus = value;
            }
        }
        private string _devId;
        /// <summary>
        /// The identifying and location members are strings kept exactly as sent, and null when
        /// absent.
        /// </summary>
        public string DevId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._devId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._devId = value;
            }
        }
        private string _community;
        public string Community
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._community;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._community = value;
            }
        }
        private string _unit;
        public string Unit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._unit;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._unit = value;
            }
        }
        private int _liftNum;
        /// <summary>
        /// LiftNum and Sector are the only plain ints in this class; DoorNum, between them, is a
        /// string, so it is compared and stored as text.
        /// </summary>
        public int LiftNum
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._liftNum;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._liftNum = value;
            }
        }
        private string _doorNum;
        public string DoorNum
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._doorNum;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._doorNum = value;
            }
        }
        private int _sector;
        public int Sector
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._sector;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._sector = value;
            }
        }
        private string _bleMac;
        public string BleMac
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._bleMac;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._bleMac = value;
            }
        }
        private string _softVer;
        public string SoftVer
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._softVer;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._softVer = value;
            }
        }
        private string _time;
        /// <summary>
        /// Time, VistorTime and ButtonTime are strings as well, so this class enforces no time
        /// format.
        /// </summary>
        public string Time
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._time;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._time = value;
            }
        }
        private string _netType;
        public string NetType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._netType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._netType = value;
            }
        }
        private string _cardType;
        public string CardType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._cardType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._cardType = value;
            }
        }
        private string _backCallInfo;
        public string BackCallInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._backCallInfo;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._backCallInfo = value;
            }
        }
        private string _vistorAddress;
        /// <summary>
        /// VistorAddress keeps the spelling it was given, and the reply must use that same spelling
        /// to fill it.
        /// </summary>
        public string VistorAddress
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._vistorAddress;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._vistorAddress = value;
            }
        }
        private string _vistorTime;
        public string VistorTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._vistorTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._vistorTime = value;
            }
        }
        private string _buttonTime;
        public string ButtonTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._buttonTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._buttonTime = value;
            }
        }
        private string _devFloorOpen;
        /// <summary>
        /// DevFloorOpen is a string here, while DevActionData.SetDevFloorOpen is an int, so moving
        /// a value between the two needs an explicit conversion.
        /// </summary>
        public string DevFloorOpen
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._devFloorOpen;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._devFloorOpen = value;
            }
        }
        /// <summary>
        /// Mode and AntiRep are int? unlike the other numeric members, so a missing member or a
        /// JSON null leaves null instead of 0 and does not fail deserialization, and absence can be
        /// told apart from 0.
        /// </summary>
        private int? _mode;
        public int? Mode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._mode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._mode = value;
            }
        }
        private int? _antiRep;
        public int? AntiRep
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._antiRep;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._antiRep = value;
            }
        }
        private string _netIp;
        /// <summary>
        /// NetIp and NetMac are plain strings with no format check, unlike the int SetIp in
        /// DevActionData.
        /// </summary>
        public string NetIp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._netIp;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._netIp = value;
            }
        }
        private string _netMac;
        public string NetMac
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._netMac;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._netMac = value;
            }
        }
        private string _runTimeFloorOpen;
        /// <summary>
        /// RunTimeFloorOpen and RunTimeDisableFloor are strings like DevFloorOpen, and any
        /// structure inside that text is left for the caller to parse.
        /// </summary>
        public string RunTimeFloorOpen
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._runTimeFloorOpen;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._runTimeFloorOpen = value;
            }
        }
        private string _runTimeDisableFloor;
        public string RunTimeDisableFloor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._runTimeDisableFloor;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._runTimeDisableFloor = value;
            }
        }
    }
    #endregion

    #region 通行记录 查询
    /// <summary>
    /// 查询指定卡号通行 返回的通行记录 json 字符串对象
    /// </summary>
    public class RspPassRecords
    {
        /// <summary>
        /// Starts null, so a reply with no Records member leaves it null rather than empty, and
        /// callers must check before enumerating.
        /// </summary>
        private System.Collections.Generic.List<RspPassRecord> _records;
        public System.Collections.Generic.List<RspPassRecord> Records
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._records;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._records = value;
            }
        }
    }
    #endregion
}
