namespace CommService.Enums
{
    /// <summary>
    /// 设备类型(0无效值，1控制器，2外部读卡器，3楼层模块,4主梯梯控板,5副梯梯控板,6离线二维码 7指纹仪,8IO模块,9人脸仪,10编码器,11红外门)
    /// </summary>
    public enum EleDevicePortType
    {
        None = 0,
        Controller = 1,
        CardReader = 2,
        FloorModule = 3,
        MainBoard = 4,
        SubBoard = 5,
        QrCode = 6,
        Finger = 7,
        IOModule = 8,
        Face = 9,
        Encoder = 10,
        Infrared = 11
    }
}
