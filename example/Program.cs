// The library's start: the wrapper control prints its ten events while every job runs once through
// _DVZLPRClientCtrl, with the stand-in of stubs/ in place of the ActiveX control and its camera at 127.0.0.1.
using System;
using System.IO;
using System.Linq;
using System.Threading;
using AxVZLPRClientCtrlLib;
using VZLPRClientCtrlLib;

static class Program
{
    const string IP = "127.0.0.1";

    /// <summary>
    /// Prints one line as "call -&gt; result"; the result is joined by string concatenation, so its
    /// ToString text is what appears.
    /// </summary>
    static void Show(string call, object result)
    {
        Console.WriteLine(call + " -> " + result);
    }

    /// <summary>
    /// Serves all ten events with one handler: the event-args object is read by reflection, so no
    /// event needs its own code.
    /// </summary>
    static void Print(object sender, object e)
    {
        // The printed name comes from the args type name with its prefix and "Event" removed; for
        // example, _DVZLPRClientCtrlEvents_OnLPRPlateInfoOutEvent becomes OnLPRPlateInfoOut.
        string name = e.GetType().Name.Replace("_DVZLPRClientCtrlEvents_", "").Replace("Event", "");
        // Each public field of the args object is written as name=value, and the pairs are joined
        // with commas.
        Console.WriteLine("  event " + name + ": " + string.Join(", ", e.GetType().GetFields().Select(f => f.Name + "=" + f.GetValue(e))));
    }

    /// <summary>
    /// AxHost-based ActiveX wrappers require a single-threaded apartment, so Main is marked
    /// STAThread.
    /// </summary>
    [STAThread]
    static void Main()
    {
        // Every handler is attached before the first call, so events raised during discovery or
        // connection are printed too.
        AxVZLPRClientCtrl control = new AxVZLPRClientCtrl();
        control.OnLPRPlateInfoOut += Print;
        control.OnLPRPlateImgOut += Print;
        control.OnLPRCommonNotify += Print;
        control.OnLPRPlateInfoOutEx += Print;
        control.OnLPRWlistInfoOut += Print;
        control.OnLPRQueryPlateInfoOut += Print;
        control.OnLPROfflinePlateInfoOut += Print;
        control.OnLPRPlateInfoOutEx2 += Print;
        control.OnLPRFindDeviceInfoOut += Print;
        control.OnLPRSerialRecvData += Print;

        // The COM host's part: on Windows AxHost creates the ActiveX control and CreateSink connects this sink to it.
        VZLPRClientCtrlStandIn camera = new VZLPRClientCtrlStandIn(new AxVZLPRClientCtrlEventMulticaster(control), IP);
        _DVZLPRClientCtrl ocx = camera;
        // This folder under the temp path is the target for full images, plate images, the
        // recording, the snapshot and loaded images.
        string dir = Path.Combine(Path.GetTempPath(), "vzlpr-example");

        Console.WriteLine("== Device discovery");
        Show("VzLPRStartFindDevice", ocx.VzLPRStartFindDevice());
        ocx.VzLPRStopFindDevice();

        Console.WriteLine("== Connection");
        // This result is only printed and not kept; the handle used afterwards comes from the port
        // 80 open.
        Show("VzLPRClientOpen " + IP + ":8080, where no camera listens", ocx.VzLPRClientOpen(IP, 8080, "admin", "admin"));
        // Calls that take a handle use this one, while StartPlay's window index 0 is what
        // ForceTrigger, CaptureImg, the IO output calls and StopPlay receive.
        int handle = ocx.VzLPRClientOpen(IP, 80, "admin", "admin");
        Show("VzLPRClientOpen " + IP + ":80", handle);
        Show("VzLPRClientIsConnected", ocx.VzLPRClientIsConnected(handle));

        Console.WriteLine("== Device settings");
        Show("VzLPRGetSerialNumber", ocx.VzLPRGetSerialNumber(handle));
        Show("VzLPRWriteUserData", ocx.VzLPRWriteUserData(handle, "gate 1, lane 2"));
        Show("VzLPRReadUserData", ocx.VzLPRReadUserData(handle));
        Show("VzLPRSetDateTime 2026-12-10 08:00:00", ocx.VzLPRSetDateTime(handle, "2026-12-10 08:00:00"));
        Show("VzLPRGetDateTime", ocx.VzLPRGetDateTime(handle));
        Show("VzLPRSetOsdParam", ocx.VzLPRSetOsdParam(handle, "Gate 1"));

        Console.WriteLine("== Live view");
        Show("VzLPRClientStartPlay window 0", ocx.VzLPRClientStartPlay(handle, 0));
        ocx.SetWindowStyle(1);
        ocx.VzLPRSetCtlColor(0x000000, 0x808080, 0x00FF00);
        ocx.AboutBox();

        Console.WriteLine("== Images and recording, plate recognition");
        // Image saving and recording are switched on before the car arrives, so they are active
        // when recognition happens.
        ocx.SetIsSaveFullImage(handle, true, dir);
        Show("VzLPRGetIsSaveFullImg", ocx.VzLPRGetIsSaveFullImg(handle));
        Show("VzLPRSetIsSavePlateImage", ocx.VzLPRSetIsSavePlateImage(handle, true, dir));
        Show("VzLPRSaveRealData", ocx.VzLPRSaveRealData(handle, Path.Combine(dir, "video.txt")));
        Console.WriteLine("a car A12345 arrives");
        camera.CarArrives(IP, "A12345", "blue");
        Show("VzLPRClientForceTrigger window 0", ocx.VzLPRClientForceTrigger(0));
        Show("VzLPRStopSaveRealData", ocx.VzLPRStopSaveRealData(handle));
        Show("VzLPRClientCaptureImg", ocx.VzLPRClientCaptureImg(0, Path.Combine(dir, "snapshot.txt")));
        Show("VzLPRLoadImageById 1", ocx.VzLPRLoadImageById(handle, 1, Path.Combine(dir, "record1.txt")));
        Show("VzLPRLoadImageById 9", ocx.VzLPRLoadImageById(handle, 9, Path.Combine(dir, "record9.txt")));

        Console.WriteLine("== Gate I/O");
        Show("VzLPRClientSetIOOutput channel 1 to 1", ocx.VzLPRClientSetIOOutput(0, 1, 1));
        Show("VzLPRClientGetIOOutput channel 1", ocx.VzLPRClientGetIOOutput(0, 1));
        // Channel 2 is read straight after the 200 ms auto output and again after a 300 ms sleep,
        // 100 ms past that duration.
        Show("VzLPRSetIOOutputAuto channel 2 for 200 ms", ocx.VzLPRSetIOOutputAuto(handle, 2, 200));
        Show("VzLPRClientGetIOOutput channel 2", ocx.VzLPRClientGetIOOutput(0, 2));
        Thread.Sleep(300);
        Show("VzLPRClientGetIOOutput channel 2 300 ms later", ocx.VzLPRClientGetIOOutput(0, 2));
        camera.SetGPIOInput(IP, 0, 1);
        Show("VzLPRGetGPIOValue input 0", ocx.VzLPRGetGPIOValue(handle, 0));

        Console.WriteLine("== Serial line");
        Show("VzLPRSetSerialParameter", ocx.VzLPRSetSerialParameter(handle, 0, 9600, 0, 8, 1));
        Show("VzLPRSerialStart", ocx.VzLPRSerialStart(0, 0));
        // A length of 4 covers the characters "OPEN" of the given text.
        Show("VzLPRSerialSend 4 characters of OPEN GATE", ocx.VzLPRSerialSend(0, "OPEN GATE", 4));
        Show("VzLPRSerialStop", ocx.VzLPRSerialStop(0));

        Console.WriteLine("== White list");
        // Both returned custom ids are reused below, both as the custom id of the plates and in
        // the update and delete calls.
        int first = ocx.VzLPRClientAddWlistCustom("Li Lei", "C001", "", handle);
        int second = ocx.VzLPRClientAddWlistCustom("Han Meimei", "C002", "", handle);
        Show("VzLPRClientAddWlistCustom twice", first + ", " + second);
        Show("VzLPRClientUpdateWlistCustom", ocx.VzLPRClientUpdateWlistCustom("Li Lei", "C003", "", first, handle));
        Show("VzLPRClientAddWlist A12345", ocx.VzLPRClientAddWlist("A12345", first, true, "2027-12-31 23:59:59", false, false, "P001", handle));
        Show("VzLPRClientAddWlist B67890", ocx.VzLPRClientAddWlist("B67890", second, true, "2027-12-31 23:59:59", false, false, "P002", handle));
        // The argument 1 is the vehicle id named in the label.
        Show("VzLPRClientUpdateWlist vehicle 1", ocx.VzLPRClientUpdateWlist("A12345", first, false, "2028-12-31 23:59:59", false, true, "P001", 1, handle));
        // An empty plate string is the query labelled "all".
        Show("VzLPRClientQueryWlistByPlate all", ocx.VzLPRClientQueryWlistByPlate("", handle));
        Show("VzLPRClientDeleteWlist A12345", ocx.VzLPRClientDeleteWlist("A12345", handle));
        Show("VzLPRClientDeleteWlistCustom first", ocx.VzLPRClientDeleteWlistCustom(first, handle));
        Show("VzLPRClientDeleteWlistCustomAndPlate second", ocx.VzLPRClientDeleteWlistCustomAndPlate(second, handle));
        Show("VzLPRClientQueryWlistByPlate B67890", ocx.VzLPRClientQueryWlistByPlate("B67890", handle));
        Show("VzLPRWhiteListClear", ocx.VzLPRWhiteListClear(handle));

        Console.WriteLine("== Record query");
        // These strings span the whole day given to VzLPRSetDateTime above, in the same
        // "yyyy-MM-dd HH:mm:ss" form.
        string from = "2026-12-10 00:00:00", to = "2026-12-10 23:59:59";
        Show("VzLPRQueryCountByTimeAndPlate A1", ocx.VzLPRQueryCountByTimeAndPlate(handle, from, to, "A1"));
        Show("VzLPRQueryRecordByTimeAndPlate A1", ocx.VzLPRQueryRecordByTimeAndPlate(handle, from, to, "A1"));
        Show("VzLPRQueryPageRecordByTimeAndPlate 1 to 2", ocx.VzLPRQueryPageRecordByTimeAndPlate(handle, from, to, "", 1, 2));
        Show("VzLPRQueryPlateRecordByID 1", ocx.VzLPRQueryPlateRecordByID(handle, 1));
        Show("VzLPRClientStopPlay window 0", ocx.VzLPRClientStopPlay(0));

        Console.WriteLine("== Offline records");
        // Offline check is set before closing, then a car arrives with no client open, and a new
        // open replaces the value in handle.
        Show("VzLPRSetOfflineCheck", ocx.VzLPRSetOfflineCheck(handle));
        Show("VzLPRClientClose", ocx.VzLPRClientClose(handle));
        Console.WriteLine("a car B67890 arrives while no client is connected");
        camera.CarArrives(IP, "B67890", "yellow");
        handle = ocx.VzLPRClientOpen(IP, 80, "admin", "admin");
        Show("VzLPRClientOpen", handle);
        // The offline-plate load is requested on the new handle, which the last call closes.
        Show("VzLPRSetLoadOfflinePlate", ocx.VzLPRSetLoadOfflinePlate(handle, true, true));
        Show("VzLPRCancelOfflineCheck", ocx.VzLPRCancelOfflineCheck(handle));
        Show("VzLPRClientClose", ocx.VzLPRClientClose(handle));
    }
}
