/*
 * Exercises the Visio drawing control wrapper and its event sink without a live ActiveX control.
 * With no OCX loaded, attaching and sinking return without throwing, but Window, Document and Src
 * throw InvalidActiveXStateException. One reflection-driven test calls every EVisOcx method on a
 * multicaster bound to the control. It checks that the matching event fires once with the control
 * as sender and an args object holding each argument. Two further tests check that values set by
 * handlers flow back to the sink's caller.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxMicrosoft.Office.Interop.VisOcx;
using Microsoft.Office.Interop.Visio;
using Microsoft.Office.Interop.VisOcx;
using Xunit;

// Mono's AxHost has no ActiveX support, so these tests play Visio's part:
// they call the event sink as the drawing control would.
public class AxDrawingControlTests
{
    [Fact]
    public void WithoutALiveOcxAttachingAndSinkingFailQuietly()
    {
        var control = new HostedControl();

        // Runs AttachInterfaces, CreateSink and DetachSink in turn. None of them throws here, yet
        // Window still does, since no OCX was created.
        control.Host();

        Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.Window);
    }

    [Fact]
    public void WithoutALiveOcxThePropertiesThrow()
    {
        var control = new AxDrawingControl();

        Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.Document);
        Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.Src = "drawing.vsdx");
    }

    [Fact]
    public void EverySinkMethodRaisesItsEventOnceWithTheControlAndItsArguments()
    {
        var control = new AxDrawingControl();
        var sink = new AxDrawingControlEventMulticaster(control);
        MethodInfo[] methods = typeof(EVisOcx).GetMethods();
        // Pins the interface shape, so an added or removed sink method fails here before the loop
        // hides it.
        Assert.Equal(61, methods.Length);

        foreach (MethodInfo method in methods)
        {
            EventInfo visioEvent = typeof(AxDrawingControl).GetEvents()
                .Single(e => e.EventHandlerType.Name == "EVisOcx_" + method.Name + "EventHandler");
            var recorder = new Recorder();
            Delegate handler = Delegate.CreateDelegate(visioEvent.EventHandlerType, recorder,
                typeof(Recorder).GetMethod(method.ReturnType == typeof(bool) ? "Answer" : "Record"));
            ParameterInfo[] parameters = method.GetParameters();
            // Values depend on position, so two fields copied into each other's slots would fail
            // the equality check below. For example, an int at position 1 becomes 3 and a double
            // at position 1 becomes 1.5.
            object[] arguments = parameters.Select((p, i) => Argument(p.ParameterType, i)).ToArray();
            visioEvent.AddEventHandler(control, handler);

            method.Invoke(sink, arguments);

            Assert.Equal(1, recorder.Calls);
            Assert.Same(control, recorder.Sender);
            Assert.Equal("EVisOcx_" + method.Name + "Event", recorder.Args.GetType().Name);
            foreach (ParameterInfo parameter in parameters)
            {
                // Each args field is expected to carry the same name as the sink parameter it
                // copies.
                Assert.Equal(arguments[parameter.Position], recorder.Args.GetType().GetField(parameter.Name).GetValue(recorder.Args));
            }

            visioEvent.RemoveEventHandler(control, handler);
            // With the handler removed, a second call must leave Calls at 1.
            method.Invoke(sink, arguments);
            Assert.Equal(1, recorder.Calls);
        }
    }

    [Fact]
    public void QueryCancelAnswerGoesBackToTheControl()
    {
        var control = new AxDrawingControl();
        var sink = new AxDrawingControlEventMulticaster(control);
        var doc = new Document();

        // With no handler attached, the sink answers false.
        Assert.False(sink.QueryCancelDocumentClose(doc));

        // The handler answers true only when it is handed this same document.
        control.QueryCancelDocumentClose += (sender, e) => e.doc == doc;

        Assert.True(sink.QueryCancelDocumentClose(doc));
    }

    [Fact]
    public void MouseDownHandsOverItsArgumentsAndTakesBackCancelDefault()
    {
        var control = new AxDrawingControl();
        var sink = new AxDrawingControlEventMulticaster(control);
        EVisOcx_MouseDownEvent seen = null;
        control.MouseDownEvent += (sender, e) =>
        {
            seen = e;
            e.cancelDefault = true;
        };
        bool cancelDefault = false;

        sink.MouseDown(1, 4, 2.5, 7.25, ref cancelDefault);

        Assert.Equal(new object[] { 1, 4, 2.5, 7.25 }, new object[] { seen.button, seen.keyButtonState, seen.x, seen.y });
        // The handler's write to e.cancelDefault must reach the caller through the ref parameter.
        Assert.True(cancelDefault);
    }

    private static object Argument(Type type, int position)
    {
        if (type.IsByRef)
        {
            // A by-ref parameter gets false. Invoke reads its start value from this array slot.
            return false;
        }
        if (type == typeof(int))
        {
            return position + 2;
        }
        if (type == typeof(double))
        {
            return position + 0.5;
        }
        // Any other parameter type is built with its parameterless constructor.
        return Activator.CreateInstance(type);
    }

    private sealed class Recorder
    {
        public int Calls;
        public object Sender;
        public object Args;

        public void Record(object sender, object e)
        {
            this.Calls++;
            this.Sender = sender;
            this.Args = e;
        }

        public bool Answer(object sender, object e)
        {
            // Answer's false result goes back to the sink, so recording matches Record.
            this.Record(sender, e);
            return false;
        }
    }

    // The calls that AxHost makes when Visio's control is put on a form.
    private sealed class HostedControl : AxDrawingControl
    {
        public void Host()
        {
            this.AttachInterfaces();
            this.CreateSink();
            this.DetachSink();
        }
    }
}
