using System.Collections.Generic;

namespace FaceService.Models
{
    //记录拉取响应消息
    public class HFaceRecord
    {
        /// <summary>
        /// 取回消息的类型标志： 记录结果（recordResult)、
        /// 事件结果（eventResult）、无记录（noRecord）、错误（error）
        /// </summary>
        public string RETURN { get; set; } = "noRecord";

        public RecordRead PARAM { get; set; }
    }

    public class RecordRead
    {
        public string result { get; set; }

        public string reason { get; set; } = "No record";
        /// <summary>
        /// 当拉取回的消息为 “无记录（noRecord）”时，取回的
        /// 命令 command = “ReadRecord” ；
        /// 当拉取回的消息为 “错误（error）”时，取回的
        /// 命令 command＝“ReadError”
        /// </summary>
        public string command { get; set; }

        public string start_time { get; set; } = null;

        public string end_time { get; set; }
    }

    //记录拉取响应消息
    public class HFaceRecordResponse
    {
        public string COMMAND { get; set; } = "ReadRecord";

        public RecordData PARAM { get; set; }

        public bool SUCCESS { get; set; } = true;
    }

    public class RecordData
    {
        /// <summary>
        /// 与具体返回类型相关，当为过车记录时此处为 recordResult
        /// </summary>
        public string reason { get; set; } = "recordResult";
        /// <summary>
        /// 记录类型标识，记录类型可以有 errervR 和 recordResult
        /// </summary>
        public string result { get; set; } = "recordResult";

        /// <summary>
        /// 记录条数
        /// </summary>
        public int count { get; set; } = 1;
        /// <summary>
        /// 设备 SN 序列号
        /// </summary>
        public string sn { get; set; } = "Device_HFRG4213C350181_FR";

        public List<RecordMsg> record { get; set; }
    }

    public class RecordMsg
    {
        /// <summary>
        /// 芯片卡号
        /// </summary>
        public string icCard { get; set; }
        /// <summary>
        /// 使用者 ID
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 使用者编码
        /// </summary>
        public string job_num { get; set; }

        /// <summary>
        /// 识别类型
        /// 1	未识别即开门
        /// 2	卡片打卡
        /// 3	人脸识别
        /// 4	否认比对
        /// 5	开门按钮
        /// 6	远程开门
        /// 7	密码开门
        /// 8	钥匙开门
        /// </summary>
        public string recogType { get; set; } = "3";
        /// <summary>
        /// 记录时间
        /// </summary>
        public string time { get; set; }
        /// <summary>
        /// 记录类型可以是无记录或过车结果等
        /// </summary>
        public string type { get; set; } = "recordResult";

        /// <summary>
        /// 人员类型
        /// 1、员工
        /// 2、白名单
        /// 3、访客
        /// 4、陌生人
        /// 5、黑名单
        /// </summary>
        public int userType { get; set; } = 1;
    }

    //远程下发人员信息响应消息
    public class HFaceResponse
    {
        /// <summary>
        /// 更改人员信息 为 SetPerson；
        /// 远程删除人员为 DelPerson；
        /// 更改人员权限为 EditSetting
        /// </summary>
        public string COMMAND { get; set; } = "SetPerson";

        /// <summary>
        /// SetPerson；DelPerson；EditSetting
        /// </summary>
        public ResponseMsg PARAM { get; set; } = new ResponseMsg { result = "SetPerson" };
    }

    public class ResponseMsg
    {
        /// <summary>
        /// result 项下的 reason 字段会说明下发 失败 还是成功的情况。 
        /// success 代表成功；noPerson 代表人员不存在
        /// </summary>
        public string reason { get; set; } = "success";

        /// <summary>
        /// result 作为标识，对应于命令 SetPerson、 DelPerson、EditSetting。
        /// </summary>
        public string result { get; set; } = "SetPerson";
    }

    //远程下发人员信息下发消息
    public class HFaceSetPerson
    {
        public string COMMAND { get; } = "SetPerson";

        public HPersonModel PARAM { get; set; }
    }

    public class BPersonExtension
    {
        public string PersonCode1 { get; set; } = "";
        public string PersonCode2 { get; set; } = "";
        public string PersonCode3 { get; set; } = "";

        public string PersonReserveName { get; set; } = "";

        public int PersonParam1 { get; set; } = 255;

        public int PersonParam2 { get; set; } = 1;

        public int PersonParam3 { get; set; } = 0;

        public int PersonParam4 { get; set; } = 0;

        public int PersonParam5 { get; set; } = 25;

        public string PersonData1 { get; set; } = "";

        public string PersonData2 { get; set; } = "";

        public string PersonData3 { get; set; } = "";

        public string PersonData4 { get; set; } = "";

        public string PersonData5 { get; set; } = "";
    }
}
