/*
 * Checks that each method of the wrapper's event multicaster raises the matching event of the
 * wrapper control with the same arguments. Each test subscribes the shared Handle to one event and
 * calls the sink method of the same name. AssertRaised then compares the recorded sender and event
 * object with what was passed. xUnit builds a new test class instance for every test, so the
 * control, the sink and the recorded values start fresh each time.
 */
using System;
using AxVZLPRClientCtrlLib;
using VZLPRClientCtrlLib;
using Xunit;

// The ActiveX control calls the sink through _DVZLPRClientCtrlEvents; the sink raises the wrapper control's event.
public abstract class EventSinkTests
{
    protected readonly AxVZLPRClientCtrl control = new AxVZLPRClientCtrl();
    protected readonly _DVZLPRClientCtrlEvents sink;
    /// <summary>
    /// Only Handle sets these, so they stay null when the event is not raised, and AssertRaised
    /// then fails at the sender check.
    /// </summary>
    object sender, raised;

    protected EventSinkTests()
    {
        // What AxVZLPRClientCtrl.CreateSink does when a COM host calls it.
        sink = new AxVZLPRClientCtrlEventMulticaster(control);
    }

    /// <summary>
    /// Both parameters are object, so this one method fits the delegate of every event, because
    /// those delegates' reference-type parameters convert to object. Only the last raise is kept.
    /// </summary>
    protected void Handle(object s, object e)
    {
        sender = s;
        raised = e;
    }

    // The control is the sender and each field of e, in its declared order, holds the argument given in that position.
    protected void AssertRaised(params object[] args)
    {
        Assert.Same(control, sender);
        var fields = raised.GetType().GetFields();
        // A count mismatch fails here, before any field is read, so the event object must carry
        // exactly as many values as were passed.
        Assert.Equal(args.Length, fields.Length);
        for (int i = 0; i < args.Length; i++)
            Assert.Equal(Convert.ChangeType(args[i], fields[i].FieldType), fields[i].GetValue(raised));
    }
}

public class PlateRecognitionEventTests : EventSinkTests
{
    [Fact]
    public void PlateInfoOut()
    {
        control.OnLPRPlateInfoOut += Handle;
        sink.OnLPRPlateInfoOut("A12345", "blue", 1, 2, 3, 4, 5, 6, 7, 8, "127.0.0.1", 9);
        AssertRaised("A12345", "blue", 1, 2, 3, 4, 5, 6, 7, 8, "127.0.0.1", 9);
    }

    [Fact]
    public void PlateInfoOutEx()
    {
        control.OnLPRPlateInfoOutEx += Handle;
        sink.OnLPRPlateInfoOutEx("A12345", "blue", 1, 2, 3, 4, 5, 6, 7, 8, "full.jpg", "127.0.0.1", 9);
        AssertRaised("A12345", "blue", 1, 2, 3, 4, 5, 6, 7, 8, "full.jpg", "127.0.0.1", 9);
    }

    [Fact]
    public void PlateInfoOutEx2()
    {
        control.OnLPRPlateInfoOutEx2 += Handle;
        sink.OnLPRPlateInfoOutEx2("A12345", "blue", 1, 2, 3, 4, 5, 6, 7, 8, "full.jpg", 9, 10, 11, 12, "plate.jpg", "2026-12-10 08:00:00", "127.0.0.1", 13);
        AssertRaised("A12345", "blue", 1, 2, 3, 4, 5, 6, 7, 8, "full.jpg", 9, 10, 11, 12, "plate.jpg", "2026-12-10 08:00:00", "127.0.0.1", 13);
    }

    [Fact]
    public void PlateImgOut()
    {
        control.OnLPRPlateImgOut += Handle;
        sink.OnLPRPlateImgOut("full.jpg", "127.0.0.1", 1);
        AssertRaised("full.jpg", "127.0.0.1", 1);
    }
}

public class ConnectionEventTests : EventSinkTests
{
    [Fact]
    public void CommonNotify()
    {
        control.OnLPRCommonNotify += Handle;
        sink.OnLPRCommonNotify("127.0.0.1", 1);
        AssertRaised("127.0.0.1", 1);
    }

    [Fact]
    public void EventWithNoHandlerIsRaisedWithoutThrow()
    {
        // No handler is subscribed, so the test passes only if the sink call does not throw.
        sink.OnLPRCommonNotify("127.0.0.1", 0);
    }
}

public class WhiteListEventTests : EventSinkTests
{
    [Fact]
    public void WlistInfoOut()
    {
        control.OnLPRWlistInfoOut += Handle;
        sink.OnLPRWlistInfoOut(1, "A12345", true, "2027-01-01", false, true, "code", 2, "name", "customer code");
        AssertRaised(1, "A12345", true, "2027-01-01", false, true, "code", 2, "name", "customer code");
    }
}

public class RecordEventTests : EventSinkTests
{
    [Fact]
    public void QueryPlateInfoOut()
    {
        control.OnLPRQueryPlateInfoOut += Handle;
        sink.OnLPRQueryPlateInfoOut("A12345", "blue", 1, 2, 3, 4, 5, 6, 7, 8, "full.jpg", "127.0.0.1", 9, 10);
        AssertRaised("A12345", "blue", 1, 2, 3, 4, 5, 6, 7, 8, "full.jpg", "127.0.0.1", 9, 10);
    }

    [Fact]
    public void OfflinePlateInfoOut()
    {
        control.OnLPROfflinePlateInfoOut += Handle;
        sink.OnLPROfflinePlateInfoOut("A12345", "blue", 1, 2, 3, 4, 5, 6, 7, 8, "full.jpg", "127.0.0.1", 9);
        AssertRaised("A12345", "blue", 1, 2, 3, 4, 5, 6, 7, 8, "full.jpg", "127.0.0.1", 9);
    }
}

public class DeviceEventTests : EventSinkTests
{
    [Fact]
    public void FindDeviceInfoOut()
    {
        control.OnLPRFindDeviceInfoOut += Handle;
        sink.OnLPRFindDeviceInfoOut("127.0.0.1", 80, 8131, 1, 2);
        AssertRaised("127.0.0.1", 80, 8131, 1, 2);
    }

    [Fact]
    public void SerialRecvData()
    {
        control.OnLPRSerialRecvData += Handle;
        sink.OnLPRSerialRecvData(1, "data", "127.0.0.1", 2);
        AssertRaised(1, "data", "127.0.0.1", 2);
    }
}
