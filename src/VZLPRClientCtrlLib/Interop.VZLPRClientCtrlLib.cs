/*
 * Declares the managed COM view of an ActiveX client control so .NET code can call it through
 * IDispatch and receive its callbacks. _DVZLPRClientCtrl lists the callable methods, each bound by
 * DispId, with strings marshaled as BSTRs. VZLPRClientCtrl joins those methods with the managed
 * event interface and names a coclass, so the control can be created with new.
 * _DVZLPRClientCtrlEvents lists the calls the control makes back, and the delegate types give .NET
 * handler shapes for five of them. Many methods take either an int lprHandle, the type
 * VzLPRClientOpen returns, or a short winIndex.
 */
namespace VZLPRClientCtrlLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With InterfaceIsIDispatch, every call goes through IDispatch::Invoke using the member's
    /// DispId, so the numbers, not the member order, must match the control's type library. The
    /// numbering skips 1, 9 and 25, and renumbering any member would send calls to the wrong
    /// method.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("9D66017E-65FB-42CE-8095-1E440607EC4E")]
    public interface _DVZLPRClientCtrl
    {
        /// <summary>
        /// -552 is the standard ActiveX DispId for an About box, so this binds to the control's
        /// stock about dialog.
        /// </summary>
        [DispId(-552)]
        void AboutBox();
        [DispId(2)]
        void SetWindowStyle(short nStyle);
        /// <summary>
        /// short parameters cross as 16-bit integers, so port only holds -32768..32767: 8080 fits,
        /// but a port above 32767 cannot be passed as a positive value. The int result has the same
        /// type as the lprHandle parameter that later calls take.
        /// </summary>
        [DispId(3)]
        int VzLPRClientOpen([MarshalAs(UnmanagedType.BStr)] string strIP, short port, [MarshalAs(UnmanagedType.BStr)] string strUserName, [MarshalAs(UnmanagedType.BStr)] string strPassword);
        /// <summary>
        /// bool parameters and returns use the default dispatch marshaling to VARIANT_BOOL, where
        /// true crosses as -1 and false as 0.
        /// </summary>
        [DispId(4)]
        bool VzLPRClientClose(int lprHandle);
        /// <summary>
        /// Takes both a handle and a window index; StopPlay, CaptureImg, the IO calls and the
        /// serial calls name their target by winIndex alone.
        /// </summary>
        [DispId(5)]
        int VzLPRClientStartPlay(int lprHandle, short winIndex);
        [DispId(6)]
        bool VzLPRClientStopPlay(short winIndex);
        [DispId(7)]
        void SetIsSaveFullImage(int lprHandle, bool bSave, [MarshalAs(UnmanagedType.BStr)] string saveDir);
        [DispId(8)]
        bool VzLPRClientCaptureImg(short winIndex, [MarshalAs(UnmanagedType.BStr)] string strImgPath);
        [DispId(10)]
        short VzLPRClientForceTrigger(short winIndex);
        [DispId(11)]
        short VzLPRClientGetIOOutput(short winIndex, short chnId);
        [DispId(12)]
        short VzLPRClientSetIOOutput(short winIndex, short chnId, short output);
        [DispId(13)]
        short VzLPRClientIsConnected(int lprHandle);
        [DispId(14)]
        short VzLPRSerialStart(short nSerialPort, short winIndex);
        [DispId(15)]
        short VzLPRSerialStop(short winIndex);
        [DispId(16)]
        short VzLPRSerialSend(short winIndex, [MarshalAs(UnmanagedType.BStr)] string strData, short nDataLen);
        /// <summary>
        /// The white-list calls with DispIds 17 to 24 put lprHandle last, while most handle-scoped
        /// methods below take it first. Arguments are matched by position within the DispId, so
        /// their order must follow this declaration.
        /// </summary>
        [DispId(17)]
        short VzLPRClientAddWlist([MarshalAs(UnmanagedType.BStr)] string strPlateID, int lCustomerID, bool bEnable, [MarshalAs(UnmanagedType.BStr)] string strOverdule, bool bUsingTimeSeg, bool bAlarm, [MarshalAs(UnmanagedType.BStr)] string strPlateCode, int lprHandle);
        /// <summary>
        /// Same as the add call except for the extra lVehicleID before the handle; that int also
        /// appears as the first argument of OnLPRWlistInfoOut.
        /// </summary>
        [DispId(18)]
        short VzLPRClientUpdateWlist([MarshalAs(UnmanagedType.BStr)] string strPlateID, int lCustomerID, bool bEnable, [MarshalAs(UnmanagedType.BStr)] string strOverdule, bool bUsingTimeSeg, bool bAlarm, [MarshalAs(UnmanagedType.BStr)] string strPlateCode, int lVehicleID, int lprHandle);
        [DispId(19)]
        short VzLPRClientDeleteWlist([MarshalAs(UnmanagedType.BStr)] string strPlateID, int lprHandle);
        [DispId(20)]
        short VzLPRClientQueryWlistByPlate([MarshalAs(UnmanagedType.BStr)] string strPlateID, int lprHandle);
        /// <summary>
        /// Unlike the related update and delete calls, this returns an int, the same type as the
        /// lCustomerID those calls take.
        /// </summary>
        [DispId(21)]
        int VzLPRClientAddWlistCustom([MarshalAs(UnmanagedType.BStr)] string strName, [MarshalAs(UnmanagedType.BStr)] string strCode, [MarshalAs(UnmanagedType.BStr)] string reserved, int lprHandle);
        [DispId(22)]
        short VzLPRClientUpdateWlistCustom([MarshalAs(UnmanagedType.BStr)] string strName, [MarshalAs(UnmanagedType.BStr)] string strCode, [MarshalAs(UnmanagedType.BStr)] string reserved, int lCustomerID, int lprHandle);
        [DispId(23)]
        short VzLPRClientDeleteWlistCustom(int lCustomerID, int lprHandle);
        [DispId(24)]
        short VzLPRClientDeleteWlistCustomAndPlate(int lCustomerID, int lprHandle);
        [DispId(26)]
        void VzLPRSetCtlColor(int bkColor, int borderColor, int activeBorderColor);
        /// <summary>
        /// return: MarshalAs BStr turns the returned BSTR into a managed string. The three getters
        /// at DispIds 27, 29 and 30 are the only members whose result is text.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(27)]
        string VzLPRGetSerialNumber(int lprHandle);
        [DispId(28)]
        short VzLPRWriteUserData(int lprHandle, [MarshalAs(UnmanagedType.BStr)] string strData);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(29)]
        string VzLPRReadUserData(int lprHandle);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(30)]
        string VzLPRGetDateTime(int lprHandle);
        [DispId(31)]
        short VzLPRSetDateTime(int lprHandle, [MarshalAs(UnmanagedType.BStr)] string strDateTime);
        /// <summary>
        /// baudRate is a short, so its value must lie within -32768..32767; a rate such as 115200
        /// does not fit the parameter type, while serialPort is an int.
        /// </summary>
        [DispId(32)]
        short VzLPRSetSerialParameter(int lprHandle, int serialPort, short baudRate, short parity, short dataBits, short stopBit);
        [DispId(33)]
        short VzLPRSetOfflineCheck(int lprHandle);
        [DispId(34)]
        short VzLPRCancelOfflineCheck(int lprHandle);
        [DispId(35)]
        bool VzLPRGetIsSaveFullImg(int lprHandle);
        [DispId(36)]
        short VzLPRSaveRealData(int lprHandle, [MarshalAs(UnmanagedType.BStr)] string sFileName);
        [DispId(37)]
        short VzLPRStopSaveRealData(int lprHandle);
        [DispId(38)]
        short VzLPRQueryRecordByTimeAndPlate(int lprHandle, [MarshalAs(UnmanagedType.BStr)] string startTime, [MarshalAs(UnmanagedType.BStr)] string endTime, [MarshalAs(UnmanagedType.BStr)] string keyword);
        [DispId(39)]
        short VzLPRQueryPlateRecordByID(int lprHandle, int plateID);
        [DispId(40)]
        int VzLPRQueryCountByTimeAndPlate(int lprHandle, [MarshalAs(UnmanagedType.BStr)] string startTime, [MarshalAs(UnmanagedType.BStr)] string endTime, [MarshalAs(UnmanagedType.BStr)] string keyword);
        /// <summary>
        /// Takes the same three filter strings as VzLPRQueryCountByTimeAndPlate, plus int start and
        /// end. The count call returns an int, while this call and the plain query return a short.
        /// </summary>
        [DispId(41)]
        short VzLPRQueryPageRecordByTimeAndPlate(int lprHandle, [MarshalAs(UnmanagedType.BStr)] string startTime, [MarshalAs(UnmanagedType.BStr)] string endTime, [MarshalAs(UnmanagedType.BStr)] string keyword, int start, int end);
        [DispId(42)]
        short VzLPRSetLoadOfflinePlate(int lprHandle, bool bLoadPlate, bool bLoadImg);
        [DispId(43)]
        short VzLPRGetGPIOValue(int lprHandle, short gpioIn);
        [DispId(44)]
        short VzLPRSetIOOutputAuto(int lprHandle, short uChnId, short duration);
        [DispId(45)]
        short VzLPRSetIsSavePlateImage(int lprHandle, bool bSave, [MarshalAs(UnmanagedType.BStr)] string saveDir);
        /// <summary>
        /// Start returns a short while Stop returns nothing. The event interface has
        /// OnLPRFindDeviceInfoOut, which carries an address string and four ints.
        /// </summary>
        [DispId(46)]
        short VzLPRStartFindDevice();
        [DispId(47)]
        void VzLPRStopFindDevice();
        [DispId(48)]
        short VzLPRSetOsdParam(int lprHandle, [MarshalAs(UnmanagedType.BStr)] string osdText);
        [DispId(49)]
        short VzLPRLoadImageById(int lprHandle, int id, [MarshalAs(UnmanagedType.BStr)] string imgPath);
        [DispId(50)]
        short VzLPRWhiteListClear(int lprHandle);
    }

    /// <summary>
    /// Shares its GUID with _DVZLPRClientCtrl, so casting to it asks the object for that dispatch
    /// interface. CoClass lets C# write new VZLPRClientCtrl(), which the compiler turns into
    /// creation of VZLPRClientCtrlClass.
    /// </summary>
    [ComImport, Guid("9D66017E-65FB-42CE-8095-1E440607EC4E"), CoClass(typeof(VZLPRClientCtrlClass))]
    public interface VZLPRClientCtrl : _DVZLPRClientCtrl, _DVZLPRClientCtrlEvents_Event
    {
    }

    /// <summary>
    /// Outgoing interface that the control calls on a sink. Its DispIds are numbered separately
    /// from the methods above, so event 7 and method 7 are unrelated.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("4FA3A6BC-9299-46BE-8761-DA394AB3D6BE"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DVZLPRClientCtrlEvents
    {
        /// <summary>
        /// The first ten parameters, license through carColor, recur unchanged in events 10, 12, 13
        /// and 14. Those events add paths and other fields before the trailing ip and resultType,
        /// and event 12 also appends plateID after them.
        /// </summary>
        [DispId(7)]
        void OnLPRPlateInfoOut([MarshalAs(UnmanagedType.BStr)] string license, [MarshalAs(UnmanagedType.BStr)] string color, short colorIndex, short nType, short confidence, short bright, short nDirection, int time, short carBright, short carColor, [MarshalAs(UnmanagedType.BStr)] string ip, short resultType);
        [DispId(8)]
        void OnLPRPlateImgOut([MarshalAs(UnmanagedType.BStr)] string imagePath, [MarshalAs(UnmanagedType.BStr)] string ip, short resultType);
        [DispId(9)]
        void OnLPRCommonNotify([MarshalAs(UnmanagedType.BStr)] string ip, short nNotify);
        [DispId(10)]
        void OnLPRPlateInfoOutEx([MarshalAs(UnmanagedType.BStr)] string license, [MarshalAs(UnmanagedType.BStr)] string color, short colorIndex, short nType, short confidence, short bright, short nDirection, int time, short carBright, short carColor, [MarshalAs(UnmanagedType.BStr)] string imgPath, [MarshalAs(UnmanagedType.BStr)] string ip, short resultType);
        [DispId(11)]
        void OnLPRWlistInfoOut(int lVehicleID, [MarshalAs(UnmanagedType.BStr)] string strPlateID, bool bEnable, [MarshalAs(UnmanagedType.BStr)] string strOverdule, bool bUsingTimeSeg, bool bAlarm, [MarshalAs(UnmanagedType.BStr)] string strPlateCode, int lCustomerID, [MarshalAs(UnmanagedType.BStr)] string strCustomerName, [MarshalAs(UnmanagedType.BStr)] string strCustomerCode);
        [DispId(12)]
        void OnLPRQueryPlateInfoOut([MarshalAs(UnmanagedType.BStr)] string license, [MarshalAs(UnmanagedType.BStr)] string color, short colorIndex, short nType, short confidence, short bright, short nDirection, int time, short carBright, short carColor, [MarshalAs(UnmanagedType.BStr)] string imgPath, [MarshalAs(UnmanagedType.BStr)] string ip, short resultType, int plateID);
        [DispId(13)]
        void OnLPROfflinePlateInfoOut([MarshalAs(UnmanagedType.BStr)] string license, [MarshalAs(UnmanagedType.BStr)] string color, short colorIndex, short nType, short confidence, short bright, short nDirection, int time, short carBright, short carColor, [MarshalAs(UnmanagedType.BStr)] string imgPath, [MarshalAs(UnmanagedType.BStr)] string ip, short resultType);
        /// <summary>
        /// Between imgPath and ip this inserts four short plate coordinates, a second image path
        /// and plateTime as a string, while time stays an int earlier in the list.
        /// </summary>
        [DispId(14)]
        void OnLPRPlateInfoOutEx2([MarshalAs(UnmanagedType.BStr)] string license, [MarshalAs(UnmanagedType.BStr)] string color, short colorIndex, short nType, short confidence, short bright, short nDirection, int time, short carBright, short carColor, [MarshalAs(UnmanagedType.BStr)] string imgPath, short plateLeft, short plateTop, short plateRight, short plateBottom, [MarshalAs(UnmanagedType.BStr)] string imgPlatePath, [MarshalAs(UnmanagedType.BStr)] string plateTime, [MarshalAs(UnmanagedType.BStr)] string ip, short resultType);
        [DispId(15)]
        void OnLPRFindDeviceInfoOut([MarshalAs(UnmanagedType.BStr)] string szIPAddr, int usPort1, int usPort2, int SL, int SH);
        /// <summary>
        /// lSerialHandle and lHandle are separate int values. ip is a BSTR, like the ip argument on
        /// most other events here; OnLPRWlistInfoOut has none, and OnLPRFindDeviceInfoOut uses
        /// szIPAddr instead.
        /// </summary>
        [DispId(16)]
        void OnLPRSerialRecvData(int lSerialHandle, [MarshalAs(UnmanagedType.BStr)] string recvData, [MarshalAs(UnmanagedType.BStr)] string ip, int lHandle);
    }

    /// <summary>
    /// ComVisible(false) keeps it out of any exported type library. It exists only on the managed
    /// side, and VZLPRClientCtrl inherits it alongside the dispatch methods.
    /// </summary>
    [ComVisible(false)]
    public interface _DVZLPRClientCtrlEvents_Event
    {
    }

    /// <summary>
    /// Each delegate copies one event's signature, including BStr marshaling on strings, and is
    /// ComVisible(false) so it stays managed-only. The five delegates cover event DispIds 9, 15,
    /// 13, 8 and 7.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DVZLPRClientCtrlEvents_OnLPRCommonNotifyEventHandler([MarshalAs(UnmanagedType.BStr)] string ip, short nNotify);

    [ComVisible(false)]
    public delegate void _DVZLPRClientCtrlEvents_OnLPRFindDeviceInfoOutEventHandler([MarshalAs(UnmanagedType.BStr)] string szIPAddr, int usPort1, int usPort2, int SL, int SH);

    [ComVisible(false)]
    public delegate void _DVZLPRClientCtrlEvents_OnLPROfflinePlateInfoOutEventHandler([MarshalAs(UnmanagedType.BStr)] string license, [MarshalAs(UnmanagedType.BStr)] string color, short colorIndex, short nType, short confidence, short bright, short nDirection, int time, short carBright, short carColor, [MarshalAs(UnmanagedType.BStr)] string imgPath, [MarshalAs(UnmanagedType.BStr)] string ip, short resultType);

    [ComVisible(false)]
    public delegate void _DVZLPRClientCtrlEvents_OnLPRPlateImgOutEventHandler([MarshalAs(UnmanagedType.BStr)] string imagePath, [MarshalAs(UnmanagedType.BStr)] string ip, short resultType);

    /// <summary>
    /// The parameter list matches OnLPRPlateInfoOut exactly, so a handler of this type receives the
    /// same twelve values in the same order.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DVZLPRClientCtrlEvents_OnLPRPlateInfoOutEventHandler([MarshalAs(UnmanagedType.BStr)] string license, [MarshalAs(UnmanagedType.BStr)] string color, short colorIndex, short nType, short confidence, short bright, short nDirection, int time, short carBright, short carColor, [MarshalAs(UnmanagedType.BStr)] string ip, short resultType);
}
