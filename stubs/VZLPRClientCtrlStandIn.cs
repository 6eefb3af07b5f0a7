// Stand-in for the VZ VZLPRClientCtrl ActiveX control (COM class cd72b5e0-33c4-425d-a950-26e76e03c67b)
// and the licence-plate cameras it talks to, neither of which can be had off Windows. It keeps every
// camera in memory and computes each answer and event from the calls made to it; it draws no video.
//
// Its conventions:
// - a short or int return is 0 for success and -1 for failure, a bool return false for failure;
//   VzLPRClientOpen returns 0 for no handle, a string getter "" for a handle it does not know;
// - each camera listens on Port; a window index plays one handle, and the calls that take a window
//   index act on the camera that plays there;
// - OnLPRCommonNotify's nNotify is 1 when a handle to the camera opens and 0 when it closes;
// - resultType is Arrival for a car that came before the camera, Trigger for VzLPRClientForceTrigger;
// - times are the camera clock's, "yyyy-MM-dd HH:mm:ss" in strings and seconds since 1970 in ints;
// - images and recordings are placeholder text files that name what they would show;
// - the page of VzLPRQueryPageRecordByTimeAndPlate runs from index start up to, not including, end.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using VZLPRClientCtrlLib;

public class VZLPRClientCtrlStandIn : _DVZLPRClientCtrl
{
    public const short Port = 80;
    public const short Arrival = 0;
    public const short Trigger = 1;
    const string TimeFormat = "yyyy-MM-dd HH:mm:ss";

    class Record
    {
        public int id;
        public string license;
        public string color;
        public DateTime time;
        public short resultType;
        public string imgPath;
        public string imgPlatePath;
    }

    class Plate
    {
        public int lVehicleID;
        public int lCustomerID;
        public bool bEnable;
        public string strOverdule;
        public bool bUsingTimeSeg;
        public bool bAlarm;
        public string strPlateCode;
    }

    class Camera
    {
        public string ip;
        public TimeSpan clockOffset;
        public string license;
        public string color;
        public string fullImageDir;
        public string plateImageDir;
        public string recordingPath;
        public string userData = "";
        public string osdText = "";
        public string serialParameter;
        public short serialHandle;
        public bool offlineCheck;
        public int lastCustomerID;
        public int lastVehicleID;
        public List<Record> records = new List<Record>();
        public List<Record> offlineRecords = new List<Record>();
        public Dictionary<short, short> outputs = new Dictionary<short, short>();
        public Dictionary<short, DateTime> outputsHeldUntil = new Dictionary<short, DateTime>();
        public Dictionary<short, short> inputs = new Dictionary<short, short>();
        public Dictionary<int, string[]> customers = new Dictionary<int, string[]>();
        public Dictionary<string, Plate> plates = new Dictionary<string, Plate>();

        public DateTime Clock
        {
            get { return DateTime.UtcNow + clockOffset; }
        }

        public uint SerialNumber
        {
            get { return BitConverter.ToUInt32(IPAddress.Parse(ip).GetAddressBytes().Reverse().ToArray(), 0); }
        }
    }

    readonly _DVZLPRClientCtrlEvents events;
    readonly List<Camera> cameras;
    readonly Dictionary<int, Camera> handles = new Dictionary<int, Camera>();
    readonly Dictionary<short, int> windows = new Dictionary<short, int>();
    int lastHandle;
    short lastSerialHandle;

    public VZLPRClientCtrlStandIn(_DVZLPRClientCtrlEvents events, params string[] cameraIPs)
    {
        this.events = events;
        cameras = cameraIPs.Select(ip => new Camera { ip = ip }).ToList();
    }

    // The world in front of the cameras: a vehicle comes before one, a detector sets one of its inputs.
    public void CarArrives(string ip, string license, string color)
    {
        Camera camera = cameras.Single(c => c.ip == ip);
        camera.license = license;
        camera.color = color;
        Recognise(camera, Arrival);
    }

    public void SetGPIOInput(string ip, short gpioIn, short value)
    {
        cameras.Single(c => c.ip == ip).inputs[gpioIn] = value;
    }

    Camera ByHandle(int lprHandle)
    {
        Camera camera;
        return handles.TryGetValue(lprHandle, out camera) ? camera : null;
    }

    Camera ByWindow(short winIndex)
    {
        int lprHandle;
        return windows.TryGetValue(winIndex, out lprHandle) ? ByHandle(lprHandle) : null;
    }

    static short Result(bool done)
    {
        return (short)(done ? 0 : -1);
    }

    static int Seconds(DateTime time)
    {
        return (int)(time - new DateTime(1970, 1, 1)).TotalSeconds;
    }

    static bool ParseTime(string text, out DateTime time)
    {
        return DateTime.TryParseExact(text, TimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out time);
    }

    static string Placeholder(string path, string shows)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
        File.WriteAllText(path, "placeholder for " + shows + Environment.NewLine);
        return path;
    }

    static string Describe(Camera camera, Record record)
    {
        return "record " + record.id + " of " + camera.ip + ": " + record.license + " " + record.color + " at " + record.time.ToString(TimeFormat);
    }

    void Recognise(Camera camera, short resultType)
    {
        Record record = new Record { id = camera.records.Count + 1, license = camera.license, color = camera.color, time = camera.Clock, resultType = resultType };
        if (camera.fullImageDir != null)
            record.imgPath = Placeholder(Path.Combine(camera.fullImageDir, camera.ip + "_" + record.id + "_full.txt"), "the full image of " + Describe(camera, record));
        if (camera.plateImageDir != null)
            record.imgPlatePath = Placeholder(Path.Combine(camera.plateImageDir, camera.ip + "_" + record.id + "_plate.txt"), "the plate image of " + Describe(camera, record));
        camera.records.Add(record);
        if (!handles.ContainsValue(camera))
        {
            if (camera.offlineCheck)
                camera.offlineRecords.Add(record);
            return;
        }
        int time = Seconds(record.time);
        events.OnLPRPlateInfoOut(record.license, record.color, 0, 0, 0, 0, 0, time, 0, 0, camera.ip, resultType);
        events.OnLPRPlateInfoOutEx(record.license, record.color, 0, 0, 0, 0, 0, time, 0, 0, record.imgPath ?? "", camera.ip, resultType);
        events.OnLPRPlateInfoOutEx2(record.license, record.color, 0, 0, 0, 0, 0, time, 0, 0, record.imgPath ?? "", 0, 0, 0, 0, record.imgPlatePath ?? "", record.time.ToString(TimeFormat), camera.ip, resultType);
        if (record.imgPath != null)
            events.OnLPRPlateImgOut(record.imgPath, camera.ip, resultType);
    }

    // Connection

    public int VzLPRClientOpen(string strIP, short port, string strUserName, string strPassword)
    {
        Camera camera = cameras.FirstOrDefault(c => c.ip == strIP);
        if (camera == null || port != Port)
            return 0;
        handles[++lastHandle] = camera;
        events.OnLPRCommonNotify(camera.ip, 1);
        return lastHandle;
    }

    public bool VzLPRClientClose(int lprHandle)
    {
        Camera camera = ByHandle(lprHandle);
        if (camera == null)
            return false;
        handles.Remove(lprHandle);
        foreach (short winIndex in windows.Where(w => w.Value == lprHandle).Select(w => w.Key).ToList())
            windows.Remove(winIndex);
        events.OnLPRCommonNotify(camera.ip, 0);
        return true;
    }

    public short VzLPRClientIsConnected(int lprHandle)
    {
        return (short)(ByHandle(lprHandle) != null ? 1 : 0);
    }

    // Live view: no video window here, so style, colours and the about box have nothing to show.

    public int VzLPRClientStartPlay(int lprHandle, short winIndex)
    {
        if (ByHandle(lprHandle) == null)
            return -1;
        windows[winIndex] = lprHandle;
        return 0;
    }

    public bool VzLPRClientStopPlay(short winIndex)
    {
        return windows.Remove(winIndex);
    }

    public void SetWindowStyle(short nStyle)
    {
    }

    public void VzLPRSetCtlColor(int bkColor, int borderColor, int activeBorderColor)
    {
    }

    /// <summary>
    /// Does nothing in this stub. In an ActiveX control, the method on the standard about-box
    /// dispatch id, -552, opens the control's About dialog.
    /// </summary>
    public void AboutBox()
    {
    }

    // Recognition and images

    public short VzLPRClientForceTrigger(short winIndex)
    {
        Camera camera = ByWindow(winIndex);
        if (camera == null || camera.license == null)
            return -1;
        Recognise(camera, Trigger);
        return 0;
    }

    public void SetIsSaveFullImage(int lprHandle, bool bSave, string saveDir)
    {
        Camera camera = ByHandle(lprHandle);
        if (camera != null)
            camera.fullImageDir = bSave ? saveDir : null;
    }

    public bool VzLPRGetIsSaveFullImg(int lprHandle)
    {
        Camera camera = ByHandle(lprHandle);
        return camera != null && camera.fullImageDir != null;
    }

    public short VzLPRSetIsSavePlateImage(int lprHandle, bool bSave, string saveDir)
    {
        Camera camera = ByHandle(lprHandle);
        if (camera == null)
            return -1;
        camera.plateImageDir = bSave ? saveDir : null;
        return 0;
    }

    public bool VzLPRClientCaptureImg(short winIndex, string strImgPath)
    {
        Camera camera = ByWindow(winIndex);
        if (camera == null)
            return false;
        Placeholder(strImgPath, "a snapshot of " + camera.ip + " at " + camera.Clock.ToString(TimeFormat));
        return true;
    }

    public short VzLPRLoadImageById(int lprHandle, int id, string imgPath)
    {
        Camera camera = ByHandle(lprHandle);
        Record record = camera == null ? null : camera.records.FirstOrDefault(r => r.id == id);
        if (record == null)
            return -1;
        Placeholder(imgPath, "the full image of " + Describe(camera, record));
        return 0;
    }

    public short VzLPRSaveRealData(int lprHandle, string sFileName)
    {
        Camera camera = ByHandle(lprHandle);
        if (camera == null)
            return -1;
        camera.recordingPath = Placeholder(sFileName, "the video of " + camera.ip + " from " + camera.Clock.ToString(TimeFormat));
        return 0;
    }

    public short VzLPRStopSaveRealData(int lprHandle)
    {
        Camera camera = ByHandle(lprHandle);
        if (camera == null || camera.recordingPath == null)
            return -1;
        File.AppendAllText(camera.recordingPath, "to " + camera.Clock.ToString(TimeFormat) + Environment.NewLine);
        camera.recordingPath = null;
        return 0;
    }

    // Gate I/O

    public short VzLPRClientSetIOOutput(short winIndex, short chnId, short output)
    {
        Camera camera = ByWindow(winIndex);
        if (camera == null)
            return -1;
        camera.outputs[chnId] = output;
        camera.outputsHeldUntil.Remove(chnId);
        return 0;
    }

    public short VzLPRClientGetIOOutput(short winIndex, short chnId)
    {
        Camera camera = ByWindow(winIndex);
        if (camera == null)
            return -1;
        DateTime until;
        if (camera.outputsHeldUntil.TryGetValue(chnId, out until))
            return (short)(DateTime.UtcNow < until ? 1 : 0);
        short output;
        return camera.outputs.TryGetValue(chnId, out output) ? output : (short)0;
    }

    public short VzLPRSetIOOutputAuto(int lprHandle, short uChnId, short duration)
    {
        Camera camera = ByHandle(lprHandle);
        if (camera == null)
            return -1;
        camera.outputsHeldUntil[uChnId] = DateTime.UtcNow.AddMilliseconds(duration);
        return 0;
    }

    public short VzLPRGetGPIOValue(int lprHandle, short gpioIn)
    {
        Camera camera = ByHandle(lprHandle);
        if (camera == null)
            return -1;
        short value;
        return camera.inputs.TryGetValue(gpioIn, out value) ? value : (short)0;
    }

    // Serial line: the far end echoes what is sent.

    public short VzLPRSetSerialParameter(int lprHandle, int serialPort, short baudRate, short parity, short dataBits, short stopBit)
    {
        Camera camera = ByHandle(lprHandle);
        if (camera == null)
            return -1;
        camera.serialParameter = serialPort + ": " + baudRate + " baud, parity " + parity + ", " + dataBits + " data bits, " + stopBit + " stop bits";
        return 0;
    }

    public short VzLPRSerialStart(short nSerialPort, short winIndex)
    {
        Camera camera = ByWindow(winIndex);
        if (camera == null)
            return -1;
        camera.serialHandle = ++lastSerialHandle;
        return camera.serialHandle;
    }

    public short VzLPRSerialSend(short winIndex, string strData, short nDataLen)
    {
        Camera camera = ByWindow(winIndex);
        if (camera == null || camera.serialHandle == 0)
            return -1;
        events.OnLPRSerialRecvData(camera.serialHandle, strData.Substring(0, Math.Min(Math.Max((int)nDataLen, 0), strData.Length)), camera.ip, windows[winIndex]);
        return 0;
    }

    public short VzLPRSerialStop(short winIndex)
    {
        Camera camera = ByWindow(winIndex);
        if (camera == null || camera.serialHandle == 0)
            return -1;
        camera.serialHandle = 0;
        return 0;
    }

    // White list: customers hold a name and a code, plates a vehicle id and their fields.

    public int VzLPRClientAddWlistCustom(string strName, string strCode, string reserved, int lprHandle)
    {
        Camera camera = ByHandle(lprHandle);
        if (camera == null)
            return -1;
        camera.customers[++camera.lastCustomerID] = new[] { strName, strCode };
        return camera.lastCustomerID;
    }

    public short VzLPRClientUpdateWlistCustom(string strName, string strCode, string reserved, int lCustomerID, int lprHandle)
    {
        Camera camera = ByHandle(lprHandle);
        if (camera == null || !camera.customers.ContainsKey(lCustomerID))
            return -1;
        camera.customers[lCustomerID] = new[] { strName, strCode };
        return 0;
    }

    public short VzLPRClientDeleteWlistCustom(int lCustomerID, int lprHandle)
    {
        Camera camera = ByHandle(lprHandle);
        return Result(camera != null && camera.customers.Remove(lCustomerID));
    }

    public short VzLPRClientDeleteWlistCustomAndPlate(int lCustomerID, int lprHandle)
    {
        Camera camera = ByHandle(lprHandle);
        if (camera == null || !camera.customers.Remove(lCustomerID))
            return -1;
        foreach (string plate in camera.plates.Where(p => p.Value.lCustomerID == lCustomerID).Select(p => p.Key).ToList())
            camera.plates.Remove(plate);
        return 0;
    }

    public short VzLPRClientAddWlist(string strPlateID, int lCustomerID, bool bEnable, string strOverdule, bool bUsingTimeSeg, bool bAlarm, string strPlateCode, int lprHandle)
    {
        Camera camera = ByHandle(lprHandle);
        if (camera == null || !camera.customers.ContainsKey(lCustomerID))
            return -1;
        camera.plates[strPlateID] = new Plate { lVehicleID = ++camera.lastVehicleID, lCustomerID = lCustomerID, bEnable = bEnable, strOverdule = strOverdule, bUsingTimeSeg = bUsingTimeSeg, bAlarm = bAlarm, strPlateCode = strPlateCode };
        return 0;
    }

    public short VzLPRClientUpdateWlist(string strPlateID, int lCustomerID, bool bEnable, string strOverdule, bool bUsingTimeSeg, bool bAlarm, string strPlateCode, int lVehicleID, int lprHandle)
    {
        Camera camera = ByHandle(lprHandle);
        if (camera == null || !camera.customers.ContainsKey(lCustomerID))
            return -1;
        string old = camera.plates.Where(p => p.Value.lVehicleID == lVehicleID).Select(p => p.Key).FirstOrDefault();
        if (old == null)
            return -1;
        camera.plates.Remove(old);
        camera.plates[strPlateID] = new Plate { lVehicleID = lVehicleID, lCustomerID = lCustomerID, bEnable = bEnable, strOverdule = strOverdule, bUsingTimeSeg = bUsingTimeSeg, bAlarm = bAlarm, strPlateCode = strPlateCode };
        return 0;
    }

    public short VzLPRClientDeleteWlist(string strPlateID, int lprHandle)
    {
        Camera camera = ByHandle(lprHandle);
        return Result(camera != null && camera.plates.Remove(strPlateID));
    }

    public short VzLPRClientQueryWlistByPlate(string strPlateID, int lprHandle)
    {
        Camera camera = ByHandle(lprHandle);
        if (camera == null)
            return -1;
        var found = camera.plates.Where(p => p.Key.Contains(strPlateID)).ToList();
        foreach (var plate in found)
        {
            string[] customer;
            if (!camera.customers.TryGetValue(plate.Value.lCustomerID, out customer))
                customer = new[] { "", "" };
            events.OnLPRWlistInfoOut(plate.Value.lVehicleID, plate.Key, plate.Value.bEnable, plate.Value.strOverdule, plate.Value.bUsingTimeSeg, plate.Value.bAlarm, plate.Value.strPlateCode, plate.Value.lCustomerID, customer[0], customer[1]);
        }
        return Result(found.Count > 0);
    }

    public short VzLPRWhiteListClear(int lprHandle)
    {
        Camera camera = ByHandle(lprHandle);
        if (camera == null)
            return -1;
        camera.plates.Clear();
        camera.customers.Clear();
        return 0;
    }

    // Device settings

    public string VzLPRGetSerialNumber(int lprHandle)
    {
        Camera camera = ByHandle(lprHandle);
        return camera == null ? "" : camera.SerialNumber.ToString("X8");
    }

    public short VzLPRWriteUserData(int lprHandle, string strData)
    {
        Camera camera = ByHandle(lprHandle);
        if (camera == null)
            return -1;
        camera.userData = strData;
        return 0;
    }

    public string VzLPRReadUserData(int lprHandle)
    {
        Camera camera = ByHandle(lprHandle);
        return camera == null ? "" : camera.userData;
    }

    public short VzLPRSetDateTime(int lprHandle, string strDateTime)
    {
        Camera camera = ByHandle(lprHandle);
        DateTime time;
        if (camera == null || !ParseTime(strDateTime, out time))
            return -1;
        camera.clockOffset = time - DateTime.UtcNow;
        return 0;
    }

    public string VzLPRGetDateTime(int lprHandle)
    {
        Camera camera = ByHandle(lprHandle);
        return camera == null ? "" : camera.Clock.ToString(TimeFormat);
    }

    public short VzLPRSetOsdParam(int lprHandle, string osdText)
    {
        Camera camera = ByHandle(lprHandle);
        if (camera == null)
            return -1;
        camera.osdText = osdText;
        return 0;
    }

    // Record query

    List<Record> Find(Camera camera, string startTime, string endTime, string keyword)
    {
        DateTime start, end;
        if (camera == null || !ParseTime(startTime, out start) || !ParseTime(endTime, out end))
            return null;
        return camera.records.Where(r => r.time >= start && r.time <= end && r.license.Contains(keyword)).ToList();
    }

    void QueryOut(Camera camera, IEnumerable<Record> records)
    {
        foreach (Record r in records)
            events.OnLPRQueryPlateInfoOut(r.license, r.color, 0, 0, 0, 0, 0, Seconds(r.time), 0, 0, r.imgPath ?? "", camera.ip, r.resultType, r.id);
    }

    public int VzLPRQueryCountByTimeAndPlate(int lprHandle, string startTime, string endTime, string keyword)
    {
        List<Record> found = Find(ByHandle(lprHandle), startTime, endTime, keyword);
        return found == null ? -1 : found.Count;
    }

    public short VzLPRQueryRecordByTimeAndPlate(int lprHandle, string startTime, string endTime, string keyword)
    {
        return VzLPRQueryPageRecordByTimeAndPlate(lprHandle, startTime, endTime, keyword, 0, int.MaxValue);
    }

    public short VzLPRQueryPageRecordByTimeAndPlate(int lprHandle, string startTime, string endTime, string keyword, int start, int end)
    {
        Camera camera = ByHandle(lprHandle);
        List<Record> found = Find(camera, startTime, endTime, keyword);
        if (found == null)
            return -1;
        QueryOut(camera, found.Where((r, index) => index >= start && index < end));
        return 0;
    }

    public short VzLPRQueryPlateRecordByID(int lprHandle, int plateID)
    {
        Camera camera = ByHandle(lprHandle);
        Record record = camera == null ? null : camera.records.FirstOrDefault(r => r.id == plateID);
        if (record == null)
            return -1;
        QueryOut(camera, new[] { record });
        return 0;
    }

    // Offline records: kept while offline check is on and no handle to the camera is open.

    public short VzLPRSetOfflineCheck(int lprHandle)
    {
        return SetOffline(lprHandle, true);
    }

    public short VzLPRCancelOfflineCheck(int lprHandle)
    {
        return SetOffline(lprHandle, false);
    }

    short SetOffline(int lprHandle, bool on)
    {
        Camera camera = ByHandle(lprHandle);
        if (camera == null)
            return -1;
        camera.offlineCheck = on;
        return 0;
    }

    public short VzLPRSetLoadOfflinePlate(int lprHandle, bool bLoadPlate, bool bLoadImg)
    {
        Camera camera = ByHandle(lprHandle);
        if (camera == null)
            return -1;
        if (!bLoadPlate)
            return 0;
        foreach (Record r in camera.offlineRecords)
            events.OnLPROfflinePlateInfoOut(r.license, r.color, 0, 0, 0, 0, 0, Seconds(r.time), 0, 0, bLoadImg ? r.imgPath ?? "" : "", camera.ip, r.resultType);
        camera.offlineRecords.Clear();
        return 0;
    }

    // Discovery answers at once, so VzLPRStopFindDevice has nothing left to end.

    public short VzLPRStartFindDevice()
    {
        foreach (Camera camera in cameras)
            events.OnLPRFindDeviceInfoOut(camera.ip, Port, 0, (int)(camera.SerialNumber & 0xFFFF), (int)(camera.SerialNumber >> 16));
        return 0;
    }

    public void VzLPRStopFindDevice()
    {
    }
}
