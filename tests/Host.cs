using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// Does the host's part that COM does on Windows, which Mono's AxHost leaves out: puts the
/// component into AxHost's instance field and calls AttachInterfaces, as AxHost does after creating
/// the object. Then checks, by reflection, that each member of a control reaches the component.
/// </summary>
static class Host
{
    const BindingFlags Declared = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;

    public static T Attach<T>(T control, object component) where T : AxHost
    {
        typeof(AxHost).GetField("instance", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(control, component);
        typeof(T).GetMethod("AttachInterfaces", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, null);
        return control;
    }

    /// <summary>
    /// A value of the type that differs with the seed, and for an even seed from the type's default.
    /// </summary>
    public static object Sample(Type type, int seed)
    {
        if (type.IsByRef) type = type.GetElementType();
        if (type == typeof(string)) return "value" + seed;
        if (type == typeof(bool)) return seed % 2 == 0;
        if (type == typeof(int)) return 100 + seed;
        if (type == typeof(short)) return (short)(200 + seed);
        if (type == typeof(byte)) return (byte)(30 + seed);
        if (type == typeof(double)) return seed + 0.5;
        if (type == typeof(DateTime)) return new DateTime(2020, 1, 2, 3, 4, 5).AddDays(seed);
        if (type.IsEnum) return Enum.ToObject(type, seed + 1);
        if (type.IsInterface) return null;
        return type == typeof(object) ? new object() : Activator.CreateInstance(type);
    }

    static object Value(object target, PropertyInfo property)
    {
        return property.GetValue(target, null);
    }

    /// <summary>
    /// For each property of the control, on a new component: a write reaches the component's
    /// property of the same name and no other, and a read returns the component's value.
    /// </summary>
    public static void PropertiesForward<T>(Func<T> newControl, Func<object> newComponent, Type componentInterface, params string[] renamed) where T : AxHost
    {
        Dictionary<string, string> names = renamed.Select(r => r.Split('=')).ToDictionary(r => r[0], r => r[1]);
        PropertyInfo[] properties = typeof(T).GetProperties(Declared);
        Assert.NotEmpty(properties);
        foreach (PropertyInfo property in properties)
        {
            string name = names.ContainsKey(property.Name) ? names[property.Name] : property.Name;
            object component = newComponent(), fresh = newComponent();
            T control = Attach(newControl(), component);
            object value = Sample(property.PropertyType, 0);
            if (property.CanWrite)
            {
                property.SetValue(control, value, null);
                foreach (PropertyInfo held in componentInterface.GetProperties())
                {
                    object expected = held.Name == name ? value : Value(fresh, held);
                    Assert.True(Equals(expected, Value(component, held)), property.Name + " wrote " + held.Name);
                }
            }
            else
            {
                component.GetType().GetProperty(name).SetValue(component, value, null);
            }
            Assert.Equal(value, Value(control, property));
        }
    }

    /// <summary>
    /// Each method of the control, but those skipped, makes one call to the component's method of
    /// the same name with the same arguments, and hands back its result and out values.
    /// </summary>
    public static void CommandsForward(AxHost control, Recorder recorder, params string[] skip)
    {
        MethodInfo[] methods = control.GetType().GetMethods(Declared).Where(m => !m.IsSpecialName && !skip.Contains(m.Name)).ToArray();
        Assert.NotEmpty(methods);
        foreach (MethodInfo method in methods)
        {
            object[] arguments = method.GetParameters().Select((p, i) => p.IsOut ? null : Sample(p.ParameterType, i)).ToArray();
            recorder.Calls.Clear();
            object result = method.Invoke(control, arguments);
            Recorder.Call call = Assert.Single(recorder.Calls);
            Assert.Equal(method.Name, call.Name);
            Assert.Equal(call.Arguments, arguments);
            Assert.Equal(call.Result, result);
        }
    }

    /// <summary>
    /// Each member of a control with no component throws InvalidActiveXStateException, printed as
    /// the one for the member's name and kind of access.
    /// </summary>
    public static void RefusesEveryMember(AxHost control)
    {
        List<string> refused = new List<string>(), expected = new List<string>();
        foreach (PropertyInfo property in control.GetType().GetProperties(Declared))
        {
            if (property.CanRead)
            {
                expected.Add(Expected(property.Name, AxHost.ActiveXInvokeKind.PropertyGet));
                refused.Add(Refusal(() => property.GetValue(control, null)));
            }
            if (property.CanWrite)
            {
                expected.Add(Expected(property.Name, AxHost.ActiveXInvokeKind.PropertySet));
                refused.Add(Refusal(() => property.SetValue(control, Sample(property.PropertyType, 0), null)));
            }
        }
        foreach (MethodInfo method in control.GetType().GetMethods(Declared).Where(m => !m.IsSpecialName))
        {
            expected.Add(Expected(method.Name, AxHost.ActiveXInvokeKind.MethodInvoke));
            refused.Add(Refusal(() => method.Invoke(control, method.GetParameters().Select((p, i) => Sample(p.ParameterType, i)).ToArray())));
        }
        Assert.NotEmpty(expected);
        Assert.Equal(expected, refused);
    }

    static string Expected(string name, AxHost.ActiveXInvokeKind kind)
    {
        return new AxHost.InvalidActiveXStateException(name, kind).ToString();
    }

    static string Refusal(Action access)
    {
        TargetInvocationException thrown = Assert.Throws<TargetInvocationException>(access);
        return Assert.IsType<AxHost.InvalidActiveXStateException>(thrown.InnerException).ToString();
    }

    /// <summary>
    /// Each callback of the events interface, made on the multicaster as the component would make
    /// it, raises the control's event of the same name and no other, with the control as sender and
    /// each argument in the field of its name.
    /// </summary>
    public static void EventsReachHandlers(AxHost control, object multicaster, Type callbacks)
    {
        List<Raised> raised = Subscribe(control);
        MethodInfo[] methods = callbacks.GetMethods();
        Assert.NotEmpty(methods);
        foreach (MethodInfo method in methods)
        {
            ParameterInfo[] parameters = method.GetParameters();
            object[] arguments = parameters.Select((p, i) => Sample(p.ParameterType, 2 * i)).ToArray();
            raised.Clear();
            method.Invoke(multicaster, arguments);
            Raised only = Assert.Single(raised);
            Assert.Equal(method.Name, only.Event);
            Assert.Same(control, only.Sender);
            for (int i = 0; i < parameters.Length; i++)
            {
                Assert.Equal(arguments[i], only.Args.GetType().GetField(parameters[i].Name).GetValue(only.Args));
            }
        }
    }

    /// <summary>
    /// Subscribes one handler to every event of the control; each raise is recorded.
    /// </summary>
    public static List<Raised> Subscribe(AxHost control)
    {
        List<Raised> raised = new List<Raised>();
        foreach (EventInfo ev in control.GetType().GetEvents(Declared))
        {
            ev.AddEventHandler(control, new Raised { Event = ev.Name, Log = raised }.Handler(ev.EventHandlerType));
        }
        return raised;
    }

    public class Raised
    {
        public string Event;
        public object Sender, Args;
        public List<Raised> Log;

        public Delegate Handler(Type type)
        {
            return Delegate.CreateDelegate(type, this, typeof(Raised).GetMethod("Handle"));
        }

        public void Handle(object sender, object e)
        {
            Log.Add(new Raised { Event = Event, Sender = sender, Args = e });
        }
    }
}

/// <summary>
/// Stands between a control and its component, recording each call with its arguments, out values
/// and result.
/// </summary>
class Recorder : RealProxy
{
    public class Call
    {
        public string Name;
        public object[] Arguments;
        public object Result;
    }

    readonly object target;
    public readonly List<Call> Calls = new List<Call>();

    public Recorder(Type componentInterface, object target) : base(componentInterface)
    {
        this.target = target;
    }

    public override IMessage Invoke(IMessage message)
    {
        IMethodCallMessage call = (IMethodCallMessage)message;
        object[] arguments = call.Args;
        object result = call.MethodBase.Invoke(target, arguments);
        Calls.Add(new Call { Name = call.MethodName, Arguments = arguments, Result = result });
        return new ReturnMessage(result, arguments, arguments.Length, call.LogicalCallContext, call);
    }
}
