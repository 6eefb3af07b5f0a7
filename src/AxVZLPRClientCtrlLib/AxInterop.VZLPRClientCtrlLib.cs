/*
 * Hosts an ActiveX control in Windows Forms and turns the COM events it fires into ordinary .NET
 * events. AxVZLPRClientCtrl derives from AxHost, and when the host asks for an event sink, it
 * connects an AxVZLPRClientCtrlEventMulticaster to the control's _DVZLPRClientCtrlEvents
 * connection point. Each COM callback then runs the matching multicaster method. That method packs
 * the raw arguments into one of the event classes and calls the matching internal Raise method on
 * the host, which invokes the .NET event with the host as sender. The argument classes are plain
 * holders of public fields, and the delegates at the end fix the handler signature for each event.
 */
namespace AxVZLPRClientCtrlLib
{
    /// <summary>
    /// Carries the twelve values of one OnLPRPlateInfoOut callback. Fields keep the COM parameter
    /// types as they arrive: time is an int, and the other numeric values are shorts. Any
    /// conversion to richer types is left to the handler. All subscribers receive the same
    /// instance, so a field changed by one handler is seen by the handlers that run after it.
    /// </summary>
    public class _DVZLPRClientCtrlEvents_OnLPRPlateInfoOutEvent
    {
        public string license;
        public string color;
        public short colorIndex;
        public short nType;
        public short confidence;
        public short bright;
        public short nDirection;
        public int time;
        public short carBright;
        public short carColor;
        public string ip;
        public short resultType;

        /// <summary>
        /// Copies every argument unchanged into the field of the same name, with no checks. A null
        /// string stays null.
        /// </summary>
        public _DVZLPRClientCtrlEvents_OnLPRPlateInfoOutEvent(
            string license,
            string color,
            short colorIndex,
            short nType,
            short confidence,
            short bright,
            short nDirection,
            int time,
            short carBright,
            short carColor,
            string ip,
            short resultType)
        {
            this.license = license;
            this.color = color;
            this.colorIndex = colorIndex;
            this.nType = nType;
            this.confidence = confidence;
            this.bright = bright;
            this.nDirection = nDirection;
            this.time = time;
            this.carBright = carBright;
            this.carColor = carColor;
            this.ip = ip;
            this.resultType = resultType;
        }
    }

    /// <summary>
    /// Holds the three values of one OnLPRPlateImgOut callback: an image path, the ip string and
    /// resultType. The code never opens or checks the path.
    /// </summary>
    public class _DVZLPRClientCtrlEvents_OnLPRPlateImgOutEvent
    {
        public string imagePath;
        public string ip;
        public short resultType;

        public _DVZLPRClientCtrlEvents_OnLPRPlateImgOutEvent(string imagePath, string ip, short resultType)
        {
            this.imagePath = imagePath;
            this.ip = ip;
            this.resultType = resultType;
        }
    }

    /// <summary>
    /// Holds the two values of one OnLPRCommonNotify callback. nNotify is passed through as a raw
    /// short with no mapping.
    /// </summary>
    public class _DVZLPRClientCtrlEvents_OnLPRCommonNotifyEvent
    {
        public string ip;
        public short nNotify;

        public _DVZLPRClientCtrlEvents_OnLPRCommonNotifyEvent(string ip, short nNotify)
        {
            this.ip = ip;
            this.nNotify = nNotify;
        }
    }

    /// <summary>
    /// Has the same fields as the OnLPRPlateInfoOut arguments plus imgPath, which is placed before
    /// ip to follow the callback's parameter order.
    /// </summary>
    public class _DVZLPRClientCtrlEvents_OnLPRPlateInfoOutExEvent
    {
        public string license;
        public string color;
        public short colorIndex;
        public short nType;
        public short confidence;
        public short bright;
        public short nDirection;
        public int time;
        public short carBright;
        public short carColor;
        public string imgPath;
        public string ip;
        public short resultType;

        public _DVZLPRClientCtrlEvents_OnLPRPlateInfoOutExEvent(
            string license,
            string color,
            short colorIndex,
            short nType,
            short confidence,
            short bright,
            short nDirection,
            int time,
            short carBright,
            short carColor,
            string imgPath,
            string ip,
            short resultType)
        {
            this.license = license;
            this.color = color;
            this.colorIndex = colorIndex;
            this.nType = nType;
            this.confidence = confidence;
            this.bright = bright;
            this.nDirection = nDirection;
            this.time = time;
            this.carBright = carBright;
            this.carColor = carColor;
            this.imgPath = imgPath;
            this.ip = ip;
            this.resultType = resultType;
        }
    }

    /// <summary>
    /// Holds one OnLPRWlistInfoOut record. Unlike the plate events, it has no ip or resultType, so
    /// nothing in it tells a handler which device sent it. The three flags arrive as bool, and the
    /// string fields are stored exactly as the callback gives them.
    /// </summary>
    public class _DVZLPRClientCtrlEvents_OnLPRWlistInfoOutEvent
    {
        public int lVehicleID;
        public string strPlateID;
        public bool bEnable;
        public string strOverdule;
        public bool bUsingTimeSeg;
        public bool bAlarm;
        public string strPlateCode;
        public int lCustomerID;
        public string strCustomerName;
        public string strCustomerCode;

        public _DVZLPRClientCtrlEvents_OnLPRWlistInfoOutEvent(
            int lVehicleID,
            string strPlateID,
            bool bEnable,
            string strOverdule,
            bool bUsingTimeSeg,
            bool bAlarm,
            string strPlateCode,
            int lCustomerID,
            string strCustomerName,
            string strCustomerCode)
        {
            // Each assignment keeps the callback's spelling of the parameter names, including
            // strOverdule, so the fields line up one to one with the COM signature.
            this.lVehicleID = lVehicleID;
            this.strPlateID = strPlateID;
            this.bEnable = bEnable;
            this.strOverdule = strOverdule;
            this.bUsingTimeSeg = bUsingTimeSeg;
            this.bAlarm = bAlarm;
            this.strPlateCode = strPlateCode;
            this.lCustomerID = lCustomerID;
            this.strCustomerName = strCustomerName;
            this.strCustomerCode = strCustomerCode;
        }
    }

    /// <summary>
    /// Has the same fields as the OnLPRPlateInfoOutEx arguments plus an int plateID, which comes
    /// last in both the constructor and the callback.
    /// </summary>
    public class _DVZLPRClientCtrlEvents_OnLPRQueryPlateInfoOutEvent
    {
        public string license;
        public string color;
        public short colorIndex;
        public short nType;
        public short confidence;
        public short bright;
        public short nDirection;
        public int time;
        public short carBright;
        public short carColor;
        public string imgPath;
        public string ip;
        public short resultType;
        public int plateID;

        public _DVZLPRClientCtrlEvents_OnLPRQueryPlateInfoOutEvent(
            string license,
            string color,
            short colorIndex,
            short nType,
            short confidence,
            short bright,
            short nDirection,
            int time,
            short carBright,
            short carColor,
            string imgPath,
            string ip,
            short resultType,
            int plateID)
        {
            this.license = license;
            this.color = color;
            this.colorIndex = colorIndex;
            this.nType = nType;
            this.confidence = confidence;
            this.bright = bright;
            this.nDirection = nDirection;
            this.time = time;
            this.carBright = carBright;
            this.carColor = carColor;
            this.imgPath = imgPath;
            this.ip = ip;
            this.resultType = resultType;
            this.plateID = plateID;
        }
    }

    /// <summary>
    /// Has the same field set and order as the OnLPRPlateInfoOutEx arguments. It is a separate
    /// class so that OnLPROfflinePlateInfoOut can have its own delegate type and event.
    /// </summary>
    public class _DVZLPRClientCtrlEvents_OnLPROfflinePlateInfoOutEvent
    {
        public string license;
        public string color;
        public short colorIndex;
        public short nType;
        public short confidence;
        public short bright;
        public short nDirection;
        public int time;
        public short carBright;
        public short carColor;
        public string imgPath;
        public string ip;
        public short resultType;

        public _DVZLPRClientCtrlEvents_OnLPROfflinePlateInfoOutEvent(
            string license,
            string color,
            short colorIndex,
            short nType,
            short confidence,
            short bright,
            short nDirection,
            int time,
            short carBright,
            short carColor,
            string imgPath,
            string ip,
            short resultType)
        {
            this.license = license;
            this.color = color;
            this.colorIndex = colorIndex;
            this.nType = nType;
            this.confidence = confidence;
            this.bright = bright;
            this.nDirection = nDirection;
            this.time = time;
            this.carBright = carBright;
            this.carColor = carColor;
            this.imgPath = imgPath;
            this.ip = ip;
            this.resultType = resultType;
        }
    }

    /// <summary>
    /// The widest argument class, with nineteen fields. It extends the OnLPRPlateInfoOutEx set with
    /// plateLeft, plateTop, plateRight, plateBottom, imgPlatePath and plateTime, all placed between
    /// imgPath and ip. The integer time and the string plateTime are both carried, and neither is
    /// derived from the other here.
    /// </summary>
    public class _DVZLPRClientCtrlEvents_OnLPRPlateInfoOutEx2Event
    {
        public string license;
        public string color;
        public short colorIndex;
        public short nType;
        public short confidence;
        public short bright;
        public short nDirection;
        public int time;
        public short carBright;
        public short carColor;
        public string imgPath;
        /// <summary>
        /// These four shorts are stored exactly as received. The code does not check their order or
        /// range.
        /// </summary>
        public short plateLeft;
        public short plateTop;
        public short plateRight;
        public short plateBottom;
        public string imgPlatePath;
        public string plateTime;
        public string ip;
        public short resultType;

        public _DVZLPRClientCtrlEvents_OnLPRPlateInfoOutEx2Event(
            string license,
            string color,
            short colorIndex,
            short nType,
            short confidence,
            short bright,
            short nDirection,
            int time,
            short carBright,
            short carColor,
            string imgPath,
            short plateLeft,
            short plateTop,
            short plateRight,
            short plateBottom,
            string imgPlatePath,
            string plateTime,
            string ip,
            short resultType)
        {
            this.license = license;
            this.color = color;
            this.colorIndex = colorIndex;
            this.nType = nType;
            this.confidence = confidence;
            this.bright = bright;
            this.nDirection = nDirection;
            this.time = time;
            this.carBright = carBright;
            this.carColor = carColor;
            this.imgPath = imgPath;
            this.plateLeft = plateLeft;
            this.plateTop = plateTop;
            this.plateRight = plateRight;
            this.plateBottom = plateBottom;
            this.imgPlatePath = imgPlatePath;
            this.plateTime = plateTime;
            this.ip = ip;
            this.resultType = resultType;
        }
    }

    /// <summary>
    /// Holds one OnLPRFindDeviceInfoOut callback: an address string and four ints. The ports are
    /// typed int even though their names carry a us prefix. The values are stored as given, with no
    /// range check.
    /// </summary>
    public class _DVZLPRClientCtrlEvents_OnLPRFindDeviceInfoOutEvent
    {
        public string szIPAddr;
        public int usPort1;
        public int usPort2;
        public int sL;
        public int sH;

        public _DVZLPRClientCtrlEvents_OnLPRFindDeviceInfoOutEvent(
            string szIPAddr,
            int usPort1,
            int usPort2,
            int sL,
            int sH)
        {
            this.szIPAddr = szIPAddr;
            this.usPort1 = usPort1;
            this.usPort2 = usPort2;
            this.sL = sL;
            this.sH = sH;
        }
    }

    /// <summary>
    /// Holds one OnLPRSerialRecvData callback. recvData arrives already as a string, so no byte
    /// decoding happens here. The two handles are opaque ints passed through unchanged.
    /// </summary>
    public class _DVZLPRClientCtrlEvents_OnLPRSerialRecvDataEvent
    {
        public int lSerialHandle;
        public string recvData;
        public string ip;
        public int lHandle;

        public _DVZLPRClientCtrlEvents_OnLPRSerialRecvDataEvent(
            int lSerialHandle,
            string recvData,
            string ip,
            int lHandle)
        {
            this.lSerialHandle = lSerialHandle;
            this.recvData = recvData;
            this.ip = ip;
            this.lHandle = lHandle;
        }
    }

    /// <summary>
    /// The Clsid attribute and the string given to the base constructor name the same class id.
    /// AxHost uses that id to create the underlying ActiveX object, so the two must stay identical.
    /// </summary>
    [System.Windows.Forms.AxHost.Clsid("{cd72b5e0-33c4-425d-a950-26e76e03c67b}")]
    public class AxVZLPRClientCtrl : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Created in CreateSink and held for the life of the connection, so the COM side keeps a
        /// live .NET object to call into.
        /// </summary>
        AxVZLPRClientCtrlEventMulticaster eventMulticaster;
        /// <summary>
        /// Set only in CreateSink. DetachSink dereferences it, so DetachSink relies on CreateSink
        /// having run first.
        /// </summary>
        System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        public AxVZLPRClientCtrl() :
            base("cd72b5e0-33c4-425d-a950-26e76e03c67b")
        {
        }

        /// <summary>
        /// Ten events, one for each COM callback. Each is raised only through its internal Raise
        /// method and is never raised directly from outside the assembly.
        /// </summary>
        public event _DVZLPRClientCtrlEvents_OnLPRPlateInfoOutEventHandler OnLPRPlateInfoOut;
        public event _DVZLPRClientCtrlEvents_OnLPRPlateImgOutEventHandler OnLPRPlateImgOut;
        public event _DVZLPRClientCtrlEvents_OnLPRCommonNotifyEventHandler OnLPRCommonNotify;
        public event _DVZLPRClientCtrlEvents_OnLPRPlateInfoOutExEventHandler OnLPRPlateInfoOutEx;
        public event _DVZLPRClientCtrlEvents_OnLPRWlistInfoOutEventHandler OnLPRWlistInfoOut;
        public event _DVZLPRClientCtrlEvents_OnLPRQueryPlateInfoOutEventHandler OnLPRQueryPlateInfoOut;
        public event _DVZLPRClientCtrlEvents_OnLPROfflinePlateInfoOutEventHandler OnLPROfflinePlateInfoOut;
        public event _DVZLPRClientCtrlEvents_OnLPRPlateInfoOutEx2EventHandler OnLPRPlateInfoOutEx2;
        public event _DVZLPRClientCtrlEvents_OnLPRFindDeviceInfoOutEventHandler OnLPRFindDeviceInfoOut;
        public event _DVZLPRClientCtrlEvents_OnLPRSerialRecvDataEventHandler OnLPRSerialRecvData;

        /// <summary>
        /// AxHost calls this once the ActiveX object exists. The multicaster must be created before
        /// the cookie, because the cookie registers that multicaster with the control's connection
        /// point for the _DVZLPRClientCtrlEvents interface.
        /// </summary>
        protected override void CreateSink()
        {
            eventMulticaster = new AxVZLPRClientCtrlEventMulticaster(this);
            cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(GetOcx(), eventMulticaster, typeof(VZLPRClientCtrlLib._DVZLPRClientCtrlEvents));
        }

        /// <summary>
        /// Called by AxHost when the control is being torn down. Disconnecting the cookie stops the
        /// COM object from calling into the multicaster after this point.
        /// </summary>
        protected override void DetachSink()
        {
            cookie.Disconnect();
        }

        /// <summary>
        /// The null check skips the call when no handler is attached, so a callback with no
        /// subscribers does nothing. The same pattern repeats in every Raise method below. Each one
        /// takes the sender chosen by the multicaster, which is always the host.
        /// </summary>
        internal void RaiseOnOnLPRPlateInfoOut(object sender, _DVZLPRClientCtrlEvents_OnLPRPlateInfoOutEvent e)
        {
            if (OnLPRPlateInfoOut != null)
            {
                OnLPRPlateInfoOut(sender, e);
            }
        }

        internal void RaiseOnOnLPRPlateImgOut(object sender, _DVZLPRClientCtrlEvents_OnLPRPlateImgOutEvent e)
        {
            if (OnLPRPlateImgOut != null)
            {
                OnLPRPlateImgOut(sender, e);
            }
        }

        internal void RaiseOnOnLPRCommonNotify(object sender, _DVZLPRClientCtrlEvents_OnLPRCommonNotifyEvent e)
        {
            if (OnLPRCommonNotify != null)
            {
                OnLPRCommonNotify(sender, e);
            }
        }

        internal void RaiseOnOnLPRPlateInfoOutEx(object sender, _DVZLPRClientCtrlEvents_OnLPRPlateInfoOutExEvent e)
        {
            if (OnLPRPlateInfoOutEx != null)
            {
                OnLPRPlateInfoOutEx(sender, e);
            }
        }

        internal void RaiseOnOnLPRWlistInfoOut(object sender, _DVZLPRClientCtrlEvents_OnLPRWlistInfoOutEvent e)
        {
            if (OnLPRWlistInfoOut != null)
            {
                OnLPRWlistInfoOut(sender, e);
            }
        }

        internal void RaiseOnOnLPRQueryPlateInfoOut(object sender, _DVZLPRClientCtrlEvents_OnLPRQueryPlateInfoOutEvent e)
        {
            if (OnLPRQueryPlateInfoOut != null)
            {
                OnLPRQueryPlateInfoOut(sender, e);
            }
        }

        internal void RaiseOnOnLPROfflinePlateInfoOut(object sender, _DVZLPRClientCtrlEvents_OnLPROfflinePlateInfoOutEvent e)
        {
            if (OnLPROfflinePlateInfoOut != null)
            {
                OnLPROfflinePlateInfoOut(sender, e);
            }
        }

        internal void RaiseOnOnLPRPlateInfoOutEx2(object sender, _DVZLPRClientCtrlEvents_OnLPRPlateInfoOutEx2Event e)
        {
            if (OnLPRPlateInfoOutEx2 != null)
            {
                OnLPRPlateInfoOutEx2(sender, e);
            }
        }

        internal void RaiseOnOnLPRFindDeviceInfoOut(object sender, _DVZLPRClientCtrlEvents_OnLPRFindDeviceInfoOutEvent e)
        {
            if (OnLPRFindDeviceInfoOut != null)
            {
                OnLPRFindDeviceInfoOut(sender, e);
            }
        }

        internal void RaiseOnOnLPRSerialRecvData(object sender, _DVZLPRClientCtrlEvents_OnLPRSerialRecvDataEvent e)
        {
            if (OnLPRSerialRecvData != null)
            {
                OnLPRSerialRecvData(sender, e);
            }
        }
    }

    /// <summary>
    /// ClassInterfaceType.None stops COM from seeing a class interface, so the control reaches this
    /// object only through _DVZLPRClientCtrlEvents. Every method here must match that interface's
    /// signatures exactly, or the class will not compile against it.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxVZLPRClientCtrlEventMulticaster :
        VZLPRClientCtrlLib._DVZLPRClientCtrlEvents
    {
        /// <summary>
        /// The host control whose Raise methods receive every callback. It is fixed at construction
        /// and never replaced.
        /// </summary>
        AxVZLPRClientCtrl parent;

        public AxVZLPRClientCtrlEventMulticaster(AxVZLPRClientCtrl parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Each callback method here follows the same steps: wrap the arguments in a new event
        /// object, then pass parent as both the target and the sender. Handlers therefore see the
        /// AxVZLPRClientCtrl as sender, not this multicaster. The methods are virtual, so a
        /// subclass can intercept a callback before it is raised.
        /// </summary>
        public virtual void OnLPRPlateInfoOut(string license, string color, short colorIndex, short nType, short confidence, short bright, short nDirection, int time, short carBright, short carColor, string ip, short resultType)
        {
            _DVZLPRClientCtrlEvents_OnLPRPlateInfoOutEvent e = new _DVZLPRClientCtrlEvents_OnLPRPlateInfoOutEvent(license, color, colorIndex, nType, confidence, bright, nDirection, time, carBright, carColor, ip, resultType);
            parent.RaiseOnOnLPRPlateInfoOut(parent, e);
        }

        /// <summary>
        /// Wraps the image path, ip and resultType and forwards them to the OnLPRPlateImgOut event.
        /// </summary>
        public virtual void OnLPRPlateImgOut(string imagePath, string ip, short resultType)
        {
            _DVZLPRClientCtrlEvents_OnLPRPlateImgOutEvent e = new
                _DVZLPRClientCtrlEvents_OnLPRPlateImgOutEvent(imagePath, ip, resultType);
            parent.RaiseOnOnLPRPlateImgOut(parent, e);
        }

        /// <summary>
        /// Wraps the ip string and notify code and forwards them to the OnLPRCommonNotify event.
        /// </summary>
        public virtual void OnLPRCommonNotify(string ip, short nNotify)
        {
            _DVZLPRClientCtrlEvents_OnLPRCommonNotifyEvent e = new
                _DVZLPRClientCtrlEvents_OnLPRCommonNotifyEvent(ip, nNotify);
            parent.RaiseOnOnLPRCommonNotify(parent, e);
        }

        /// <summary>
        /// Arguments are passed to the constructor in callback order, which matches the order of
        /// its parameters. Reordering either side would silently put values into the wrong fields
        /// wherever adjacent parameters share a type.
        /// </summary>
        public virtual void OnLPRPlateInfoOutEx(string license, string color, short colorIndex, short nType, short confidence, short bright, short nDirection, int time, short carBright, short carColor, string imgPath, string ip, short resultType)
        {
            _DVZLPRClientCtrlEvents_OnLPRPlateInfoOutExEvent e = new
                _DVZLPRClientCtrlEvents_OnLPRPlateInfoOutExEvent(license, color, colorIndex, nType, confidence, bright, nDirection, time, carBright, carColor, imgPath, ip, resultType);
            parent.RaiseOnOnLPRPlateInfoOutEx(parent, e);
        }

        /// <summary>
        /// Forwards the list record unchanged. bool parameters arrive already marshalled from COM
        /// and are stored as they come.
        /// </summary>
        public virtual void OnLPRWlistInfoOut(int lVehicleID, string strPlateID, bool bEnable, string strOverdule, bool bUsingTimeSeg, bool bAlarm, string strPlateCode, int lCustomerID, string strCustomerName, string strCustomerCode)
        {
            _DVZLPRClientCtrlEvents_OnLPRWlistInfoOutEvent e = new
                _DVZLPRClientCtrlEvents_OnLPRWlistInfoOutEvent(lVehicleID, strPlateID, bEnable, strOverdule, bUsingTimeSeg, bAlarm, strPlateCode, lCustomerID, strCustomerName, strCustomerCode);
            parent.RaiseOnOnLPRWlistInfoOut(parent, e);
        }

        /// <summary>
        /// Same wrapping as the other plate callbacks. The only addition is plateID, passed last.
        /// </summary>
        public virtual void OnLPRQueryPlateInfoOut(string license, string color, short colorIndex, short nType, short confidence, short bright, short nDirection, int time, short carBright, short carColor, string imgPath, string ip, short resultType, int plateID)
        {
            _DVZLPRClientCtrlEvents_OnLPRQueryPlateInfoOutEvent e = new
                _DVZLPRClientCtrlEvents_OnLPRQueryPlateInfoOutEvent(license, color, colorIndex, nType, confidence, bright, nDirection, time, carBright, carColor, imgPath, ip, resultType, plateID);
            parent.RaiseOnOnLPRQueryPlateInfoOut(parent, e);
        }

        /// <summary>
        /// Builds the offline argument object from the same parameter list as OnLPRPlateInfoOutEx,
        /// but raises the separate OnLPROfflinePlateInfoOut event.
        /// </summary>
        public virtual void OnLPROfflinePlateInfoOut(string license, string color, short colorIndex, short nType, short confidence, short bright, short nDirection, int time, short carBright, short carColor, string imgPath, string ip, short resultType)
        {
            _DVZLPRClientCtrlEvents_OnLPROfflinePlateInfoOutEvent e = new
                _DVZLPRClientCtrlEvents_OnLPROfflinePlateInfoOutEvent(license, color, colorIndex, nType, confidence, bright, nDirection, time, carBright, carColor, imgPath, ip, resultType);
            parent.RaiseOnOnLPROfflinePlateInfoOut(parent, e);
        }

        /// <summary>
        /// Passes all nineteen callback arguments through in order. plateLeft through plateBottom
        /// sit between imgPath and imgPlatePath, and shifting them would swap values that share a
        /// type.
        /// </summary>
        public virtual void OnLPRPlateInfoOutEx2(string license, string color, short colorIndex, short nType, short confidence, short bright, short nDirection, int time, short carBright, short carColor, string imgPath, short plateLeft, short plateTop, short plateRight, short plateBottom, string imgPlatePath, string plateTime, string ip, short resultType)
        {
            _DVZLPRClientCtrlEvents_OnLPRPlateInfoOutEx2Event e = new
                _DVZLPRClientCtrlEvents_OnLPRPlateInfoOutEx2Event(license, color, colorIndex, nType, confidence, bright, nDirection, time, carBright, carColor, imgPath, plateLeft, plateTop, plateRight, plateBottom, imgPlatePath, plateTime, ip, resultType);
            parent.RaiseOnOnLPRPlateInfoOutEx2(parent, e);
        }

        /// <summary>
        /// Forwards the discovery values without filtering. Duplicate reports for the same address
        /// each produce a separate event.
        /// </summary>
        public virtual void OnLPRFindDeviceInfoOut(string szIPAddr, int usPort1, int usPort2, int sL, int sH)
        {
            _DVZLPRClientCtrlEvents_OnLPRFindDeviceInfoOutEvent e = new
                _DVZLPRClientCtrlEvents_OnLPRFindDeviceInfoOutEvent(szIPAddr, usPort1, usPort2, sL, sH);
            parent.RaiseOnOnLPRFindDeviceInfoOut(parent, e);
        }

        /// <summary>
        /// Forwards serial data and handles as received. Each callback yields exactly one
        /// OnLPRSerialRecvData event.
        /// </summary>
        public virtual void OnLPRSerialRecvData(int lSerialHandle, string recvData, string ip, int lHandle)
        {
            _DVZLPRClientCtrlEvents_OnLPRSerialRecvDataEvent e = new
                _DVZLPRClientCtrlEvents_OnLPRSerialRecvDataEvent(lSerialHandle, recvData, ip, lHandle);
            parent.RaiseOnOnLPRSerialRecvData(parent, e);
        }
    }

    /// <summary>
    /// Each delegate pairs an object sender with one specific argument class, so a handler attached
    /// to an event receives that event's fields with their types.
    /// </summary>
    public delegate void _DVZLPRClientCtrlEvents_OnLPRCommonNotifyEventHandler(object sender, _DVZLPRClientCtrlEvents_OnLPRCommonNotifyEvent e);
    public delegate void _DVZLPRClientCtrlEvents_OnLPRFindDeviceInfoOutEventHandler(object sender, _DVZLPRClientCtrlEvents_OnLPRFindDeviceInfoOutEvent e);
    public delegate void _DVZLPRClientCtrlEvents_OnLPROfflinePlateInfoOutEventHandler(object sender, _DVZLPRClientCtrlEvents_OnLPROfflinePlateInfoOutEvent e);
    public delegate void _DVZLPRClientCtrlEvents_OnLPRPlateImgOutEventHandler(object sender, _DVZLPRClientCtrlEvents_OnLPRPlateImgOutEvent e);
    public delegate void _DVZLPRClientCtrlEvents_OnLPRPlateInfoOutEventHandler(object sender, _DVZLPRClientCtrlEvents_OnLPRPlateInfoOutEvent e);
    public delegate void _DVZLPRClientCtrlEvents_OnLPRPlateInfoOutEx2EventHandler(object sender, _DVZLPRClientCtrlEvents_OnLPRPlateInfoOutEx2Event e);
    public delegate void _DVZLPRClientCtrlEvents_OnLPRPlateInfoOutExEventHandler(object sender, _DVZLPRClientCtrlEvents_OnLPRPlateInfoOutExEvent e);
    public delegate void _DVZLPRClientCtrlEvents_OnLPRQueryPlateInfoOutEventHandler(object sender, _DVZLPRClientCtrlEvents_OnLPRQueryPlateInfoOutEvent e);
    public delegate void _DVZLPRClientCtrlEvents_OnLPRSerialRecvDataEventHandler(object sender, _DVZLPRClientCtrlEvents_OnLPRSerialRecvDataEvent e);
    public delegate void _DVZLPRClientCtrlEvents_OnLPRWlistInfoOutEventHandler(object sender, _DVZLPRClientCtrlEvents_OnLPRWlistInfoOutEvent e);
}
