// Stand-in of Mono.Android's Java interop (Java.Lang.Object, JNIEnv, JValue, the binding attributes)
// with a small Java VM in place of Android's: Java objects are entries in a handle table. A Java
// class that a stand-in implements in C# ([JavaClass]) runs that code; calls on other Java objects
// return Java's default values; a Java call on an object made in C# (a listener the app hands to a
// binding) reaches its managed method through the connector named in its [Register] attribute, as
// Android's callable wrappers do. Only what the ExoPlayer bindings call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Android.Runtime
{
    public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { Name = name; }
        public RegisterAttribute(string name, string signature, string connector) : this(name) { Signature = signature; Connector = connector; }
        public string Name { get; }
        public string Signature { get; set; }
        public string Connector { get; set; }
        public bool DoNotGenerateAcw { get; set; }
        public string ApiSince { get; set; }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Method, AllowMultiple = true)]
    public sealed class IntDefAttribute : Attribute
    {
        public string Type { get; set; }
        public string[] Fields { get; set; }
        public bool Flag { get; set; }
    }

    /// <summary>Marks a stand-in's C# implementation of a Java class: the VM creates it for the Java
    /// object and calls its members by the Java method's name.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class JavaClassAttribute : Attribute
    {
        public JavaClassAttribute(string name, params string[] supertypes) { Name = name; Supertypes = supertypes; }
        public string Name { get; }
        public string[] Supertypes { get; }
    }

    /// <summary>One JNI argument: a primitive, or an object's handle.</summary>
    public struct JValue
    {
        internal readonly long Long;
        internal readonly double Double;

        public JValue(bool value) : this(value ? 1 : 0) { }
        public JValue(sbyte value) : this((long)value) { }
        public JValue(char value) : this((long)value) { }
        public JValue(short value) : this((long)value) { }
        public JValue(int value) : this((long)value) { }
        public JValue(long value) { Long = value; Double = value; }
        public JValue(float value) : this((double)value) { }
        public JValue(double value) { Double = value; Long = (long)value; }
        public JValue(IntPtr value) : this(value.ToInt64()) { }
        public JValue(IJavaObject value) : this(value == null ? 0 : value.Handle.ToInt64()) { }
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// Returns the delegate unchanged in this stub, unlike Mono.Android, whose wrapper catches
        /// managed exceptions at the JNI boundary and raises them in Java.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    /// <summary>The JNI calls of the bindings, against the stand-in VM.</summary>
    public static unsafe class JNIEnv
    {
        public static IntPtr FindClass(string name) => JavaVM.Class(name);
        public static IntPtr FindClass(string name, ref IntPtr cached) => cached == IntPtr.Zero ? cached = FindClass(name) : cached;
        public static IntPtr FindClass(Type type) => FindClass(JavaVM.JavaName(type));
        public static IntPtr GetObjectClass(IntPtr handle) => FindClass(JavaVM.Get(handle)?.ClassName ?? "java/lang/Object");
        public static string GetClassNameFromInstance(IntPtr handle) => JavaVM.Get(handle)?.ClassName;
        public static bool IsInstanceOf(IntPtr handle, IntPtr klass) => JavaVM.IsInstance(JavaVM.Get(handle), (string)JavaVM.Get(klass).Value);
        public static IntPtr GetMethodID(IntPtr klass, string name, string signature) => JavaVM.Member(klass, name, signature);
        public static IntPtr GetStaticMethodID(IntPtr klass, string name, string signature) => JavaVM.Member(klass, name, signature);
        public static IntPtr GetFieldID(IntPtr klass, string name, string signature) => JavaVM.Member(klass, name, signature);
        public static IntPtr GetStaticFieldID(IntPtr klass, string name, string signature) => JavaVM.Member(klass, name, signature);

        /// <summary>
        /// Returns the same handle in this stub, unlike JNI, which creates a distinct global
        /// reference. The release calls below do nothing, so entries stay in the handle table.
        /// </summary>
        public static IntPtr NewGlobalRef(IntPtr handle) => handle;
        public static void DeleteGlobalRef(IntPtr handle) { }
        public static void DeleteLocalRef(IntPtr handle) { }
        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

        public static IntPtr StartCreateInstance(IntPtr klass, IntPtr ctor) => JavaVM.New(JavaVM.Get(klass).Value as string, JavaVM.Member(ctor).Signature, null);
        public static IntPtr StartCreateInstance(IntPtr klass, IntPtr ctor, JValue* args) => JavaVM.New(JavaVM.Get(klass).Value as string, JavaVM.Member(ctor).Signature, args);
        public static IntPtr StartCreateInstance(Type type, string signature) => JavaVM.New(JavaVM.JavaName(type), signature, null);
        public static IntPtr StartCreateInstance(Type type, string signature, JValue* args) => JavaVM.New(JavaVM.JavaName(type), signature, args);
        public static IntPtr StartCreateInstance(string className, string signature) => JavaVM.New(className, signature, null);
        public static IntPtr StartCreateInstance(string className, string signature, JValue* args) => JavaVM.New(className, signature, args);
        public static void FinishCreateInstance(IntPtr handle, IntPtr klass, IntPtr ctor) { }
        public static void FinishCreateInstance(IntPtr handle, IntPtr klass, IntPtr ctor, JValue* args) { }
        public static void FinishCreateInstance(IntPtr handle, string signature) { }
        public static void FinishCreateInstance(IntPtr handle, string signature, JValue* args) { }

        public static void CallVoidMethod(IntPtr handle, IntPtr method) => JavaVM.Call(handle, method, null, true);
        public static void CallVoidMethod(IntPtr handle, IntPtr method, JValue* args) => JavaVM.Call(handle, method, args, true);
        public static bool CallBooleanMethod(IntPtr handle, IntPtr method) => JavaVM.Call(handle, method, null, true).Long != 0;
        public static bool CallBooleanMethod(IntPtr handle, IntPtr method, JValue* args) => JavaVM.Call(handle, method, args, true).Long != 0;
        public static int CallIntMethod(IntPtr handle, IntPtr method) => (int)JavaVM.Call(handle, method, null, true).Long;
        public static int CallIntMethod(IntPtr handle, IntPtr method, JValue* args) => (int)JavaVM.Call(handle, method, args, true).Long;
        public static long CallLongMethod(IntPtr handle, IntPtr method) => JavaVM.Call(handle, method, null, true).Long;
        public static long CallLongMethod(IntPtr handle, IntPtr method, JValue* args) => JavaVM.Call(handle, method, args, true).Long;
        public static float CallFloatMethod(IntPtr handle, IntPtr method) => (float)JavaVM.Call(handle, method, null, true).Double;
        public static float CallFloatMethod(IntPtr handle, IntPtr method, JValue* args) => (float)JavaVM.Call(handle, method, args, true).Double;
        public static IntPtr CallObjectMethod(IntPtr handle, IntPtr method) => (IntPtr)JavaVM.Call(handle, method, null, true).Long;
        public static IntPtr CallObjectMethod(IntPtr handle, IntPtr method, JValue* args) => (IntPtr)JavaVM.Call(handle, method, args, true).Long;
        /// <summary>
        /// These nonvirtual calls ignore klass, and Call passes virtualCall false, so they never
        /// reach a managed peer's [Register] method. Only a [JavaClass] implementation or the
        /// default value answers them.
        /// </summary>
        public static void CallNonvirtualVoidMethod(IntPtr handle, IntPtr klass, IntPtr method) => JavaVM.Call(handle, method, null, false);
        public static void CallNonvirtualVoidMethod(IntPtr handle, IntPtr klass, IntPtr method, JValue* args) => JavaVM.Call(handle, method, args, false);
        public static bool CallNonvirtualBooleanMethod(IntPtr handle, IntPtr klass, IntPtr method) => JavaVM.Call(handle, method, null, false).Long != 0;
        public static bool CallNonvirtualBooleanMethod(IntPtr handle, IntPtr klass, IntPtr method, JValue* args) => JavaVM.Call(handle, method, args, false).Long != 0;
        public static int CallNonvirtualIntMethod(IntPtr handle, IntPtr klass, IntPtr method) => (int)JavaVM.Call(handle, method, null, false).Long;
        public static int CallNonvirtualIntMethod(IntPtr handle, IntPtr klass, IntPtr method, JValue* args) => (int)JavaVM.Call(handle, method, args, false).Long;
        public static long CallNonvirtualLongMethod(IntPtr handle, IntPtr klass, IntPtr method) => JavaVM.Call(handle, method, null, false).Long;
        public static long CallNonvirtualLongMethod(IntPtr handle, IntPtr klass, IntPtr method, JValue* args) => JavaVM.Call(handle, method, args, false).Long;
        public static float CallNonvirtualFloatMethod(IntPtr handle, IntPtr klass, IntPtr method) => (float)JavaVM.Call(handle, method, null, false).Double;
        public static float CallNonvirtualFloatMethod(IntPtr handle, IntPtr klass, IntPtr method, JValue* args) => (float)JavaVM.Call(handle, method, args, false).Double;
        public static IntPtr CallNonvirtualObjectMethod(IntPtr handle, IntPtr klass, IntPtr method) => (IntPtr)JavaVM.Call(handle, method, null, false).Long;
        public static IntPtr CallNonvirtualObjectMethod(IntPtr handle, IntPtr klass, IntPtr method, JValue* args) => (IntPtr)JavaVM.Call(handle, method, args, false).Long;
        /// <summary>
        /// The klass argument is ignored here. The class is taken from the method id, so a static
        /// call on a class without a [JavaClass] implementation returns the default value.
        /// </summary>
        public static void CallStaticVoidMethod(IntPtr klass, IntPtr method) => JavaVM.CallStatic(method, null);
        public static void CallStaticVoidMethod(IntPtr klass, IntPtr method, JValue* args) => JavaVM.CallStatic(method, args);
        public static bool CallStaticBooleanMethod(IntPtr klass, IntPtr method) => JavaVM.CallStatic(method, null).Long != 0;
        public static bool CallStaticBooleanMethod(IntPtr klass, IntPtr method, JValue* args) => JavaVM.CallStatic(method, args).Long != 0;
        public static int CallStaticIntMethod(IntPtr klass, IntPtr method) => (int)JavaVM.CallStatic(method, null).Long;
        public static int CallStaticIntMethod(IntPtr klass, IntPtr method, JValue* args) => (int)JavaVM.CallStatic(method, args).Long;
        public static long CallStaticLongMethod(IntPtr klass, IntPtr method) => JavaVM.CallStatic(method, null).Long;
        public static long CallStaticLongMethod(IntPtr klass, IntPtr method, JValue* args) => JavaVM.CallStatic(method, args).Long;
        public static IntPtr CallStaticObjectMethod(IntPtr klass, IntPtr method) => (IntPtr)JavaVM.CallStatic(method, null).Long;
        public static IntPtr CallStaticObjectMethod(IntPtr klass, IntPtr method, JValue* args) => (IntPtr)JavaVM.CallStatic(method, args).Long;

        public static bool GetBooleanField(IntPtr handle, IntPtr field) => JavaVM.Field(handle, field).Long != 0;
        public static int GetIntField(IntPtr handle, IntPtr field) => (int)JavaVM.Field(handle, field).Long;
        public static long GetLongField(IntPtr handle, IntPtr field) => JavaVM.Field(handle, field).Long;
        public static float GetFloatField(IntPtr handle, IntPtr field) => (float)JavaVM.Field(handle, field).Double;
        public static IntPtr GetObjectField(IntPtr handle, IntPtr field) => (IntPtr)JavaVM.Field(handle, field).Long;
        public static IntPtr GetStaticObjectField(IntPtr klass, IntPtr field) => (IntPtr)JavaVM.Field(klass, field).Long;
        public static void SetField(IntPtr handle, IntPtr field, bool value) => JavaVM.SetField(handle, field, new JValue(value));
        public static void SetField(IntPtr handle, IntPtr field, int value) => JavaVM.SetField(handle, field, new JValue(value));
        public static void SetField(IntPtr handle, IntPtr field, long value) => JavaVM.SetField(handle, field, new JValue(value));
        public static void SetField(IntPtr handle, IntPtr field, float value) => JavaVM.SetField(handle, field, new JValue(value));
        public static void SetField(IntPtr handle, IntPtr field, IntPtr value) => JavaVM.SetField(handle, field, new JValue(value));

        public static IntPtr NewString(string value) => JavaVM.Wrap("java/lang/String", value);
        /// <summary>
        /// The transfer argument is ignored here and throughout this stub, unlike Mono.Android,
        /// where TransferLocalRef or TransferGlobalRef releases the given reference.
        /// </summary>
        public static string GetString(IntPtr handle, JniHandleOwnership transfer) => JavaVM.Get(handle)?.Value as string;
        public static IntPtr NewArray<T>(T[] array) => JavaVM.Wrap("[", array?.Clone());
        /// <summary>
        /// This stub ignores elementType and clones whatever array the VM stored, unlike
        /// Mono.Android, which converts each element to that type. A handle whose value is not an
        /// array throws InvalidCastException.
        /// </summary>
        public static Array GetArray(IntPtr handle, JniHandleOwnership transfer, Type elementType) => ((Array)JavaVM.Get(handle)?.Value)?.Clone() as Array;
        /// <summary>
        /// Copies destination.Length items in this stub, so a source array shorter than the
        /// destination throws ArgumentException.
        /// </summary>
        public static void CopyArray<T>(IntPtr source, T[] destination) => Array.Copy((Array)JavaVM.Get(source).Value, destination, destination.Length);
        public static void CopyArray<T>(T[] source, IntPtr destination) => Array.Copy(source, (Array)JavaVM.Get(destination).Value, source.Length);
    }

    /// <summary>Java collections, arrays, strings and streams handed across: the VM keeps the managed value.</summary>
    public static class JavaList
    {
        public static IntPtr ToLocalJniHandle(System.Collections.IList items) => JavaVM.Wrap("java/util/ArrayList", items);
        /// <summary>
        /// Returns the managed list stored at wrapping, or null if the value is not an IList.
        /// Mono.Android instead returns a JavaList that stays backed by the Java object.
        /// </summary>
        public static System.Collections.IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JavaVM.Get(handle)?.Value as System.Collections.IList;
    }

    public static class JavaList<T>
    {
        public static IntPtr ToLocalJniHandle(IList<T> items) => JavaVM.Wrap("java/util/ArrayList", items);
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JavaVM.Get(handle)?.Value as IList<T>;
    }

    public static class JavaArray<T>
    {
        public static IntPtr ToLocalJniHandle(IList<T> items) => JavaVM.Wrap("[", items);
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JavaVM.Get(handle)?.Value as IList<T>;
    }

    public static class JavaDictionary<K, V>
    {
        public static IntPtr ToLocalJniHandle(IDictionary<K, V> items) => JavaVM.Wrap("java/util/HashMap", items);
    }

    public static class OutputStreamAdapter
    {
        public static IntPtr ToLocalJniHandle(System.IO.Stream stream) => JavaVM.Wrap("java/io/OutputStream", stream);
    }

    public static class CharSequence
    {
        public static IntPtr ToLocalJniHandle(string value) => JNIEnv.NewString(value);
        public static IntPtr ToLocalJniHandle(Java.Lang.ICharSequence value) => JNIEnv.ToLocalJniHandle(value);
    }

    /// <summary>The stand-in Java VM: the handle table, classes, method ids and the dispatch of calls.</summary>
    public static unsafe class JavaVM
    {
        public sealed class JObject
        {
            public JObject(string className) { ClassName = className; }
            public readonly string ClassName;
            /// <summary>The managed peer (Java.Lang.Object) of this Java object, once it has one.</summary>
            public Java.Lang.Object Peer;
            /// <summary>A string's text, an array's items, a class's name, or the stand-in implementation.</summary>
            public object Value;
            public readonly Dictionary<string, JValue> Fields = new Dictionary<string, JValue>();
        }

        public sealed class JMember
        {
            public string ClassName, Name, Signature;
        }

        private static readonly List<object> sEntries = new List<object> { null };
        private static readonly Dictionary<string, IntPtr> sClasses = new Dictionary<string, IntPtr>();
        private static readonly Dictionary<string, IntPtr> sMembers = new Dictionary<string, IntPtr>();

        public static IntPtr Add(object entry)
        {
            lock (sEntries) { sEntries.Add(entry); return (IntPtr)(sEntries.Count - 1); }
        }

        public static IntPtr Wrap(string className, object value) => value == null ? IntPtr.Zero : Add(new JObject(className) { Value = value });

        public static JObject Get(IntPtr handle)
        {
            lock (sEntries) return handle == IntPtr.Zero ? null : (JObject)sEntries[(int)handle];
        }

        internal static JMember Member(IntPtr id)
        {
            lock (sEntries) return (JMember)sEntries[(int)id];
        }

        public static IntPtr Class(string name)
        {
            lock (sClasses)
                return sClasses.TryGetValue(name, out var handle) ? handle : sClasses[name] = Add(new JObject("java/lang/Class") { Value = name });
        }

        internal static IntPtr Member(IntPtr klass, string name, string signature)
        {
            var className = (string)Get(klass).Value;
            var key = className + "." + name + signature;
            lock (sMembers)
                return sMembers.TryGetValue(key, out var id) ? id : sMembers[key] = Add(new JMember { ClassName = className, Name = name, Signature = signature });
        }

        /// <summary>The Java name of a managed type: its own [Register] name, or its nearest registered base's.</summary>
        public static string JavaName(Type type)
        {
            for (; type != null; type = type.BaseType)
            {
                var register = type.GetCustomAttribute<RegisterAttribute>(false);
                if (register != null)
                    return register.Name;
            }
            return "java/lang/Object";
        }

        /// <summary>Gives a managed object made in C# its Java object.</summary>
        internal static IntPtr NewPeer(Java.Lang.Object peer) => Add(new JObject(JavaName(peer.GetType())) { Peer = peer });

        internal static void Bind(IntPtr handle, Java.Lang.Object peer)
        {
            var obj = Get(handle);
            if (obj != null && obj.Peer == null)
                obj.Peer = peer;
        }

        /// <summary>Creates a Java object, for the stand-ins of bound classes the first commit doesn't hold.</summary>
        public static IntPtr Construct(string className, string signature, params JValue[] args)
        {
            fixed (JValue* a = args)
                return New(className, signature, a);
        }

        /// <summary>A virtual Java call by name, for the stand-ins of bound classes the first commit doesn't hold.</summary>
        public static IntPtr Invoke(IJavaObject target, string name, string signature, params JValue[] args)
        {
            fixed (JValue* a = args)
                return (IntPtr)Call(target.Handle, JNIEnv.GetMethodID(JNIEnv.GetObjectClass(target.Handle), name, signature), a, true).Long;
        }

        internal static IntPtr New(string className, string signature, JValue* args)
        {
            var obj = new JObject(className);
            var implementation = Implementation(className);
            if (implementation != null)
                obj.Value = Invoke(implementation.GetConstructors(), null, signature, args);
            return Add(obj);
        }

        internal static bool IsInstance(JObject obj, string className)
        {
            if (obj == null || obj.ClassName == className)
                return obj != null;
            var supertypes = obj.Value?.GetType().GetCustomAttribute<JavaClassAttribute>()?.Supertypes ?? new string[0];
            return supertypes.Contains(className)
                || (obj.Peer != null && Types(obj.Peer.GetType()).Any(t => t.GetCustomAttribute<RegisterAttribute>(false)?.Name == className));
        }

        internal static JValue Call(IntPtr handle, IntPtr method, JValue* args, bool virtualCall)
        {
            var obj = Get(handle) ?? throw new NullReferenceException("Java method called on null");
            var member = Member(method);
            if (obj.Value?.GetType().IsDefined(typeof(JavaClassAttribute)) == true)
                return ToJValue(Invoke(obj.Value.GetType().GetMethods().Where(m => m.Name == member.Name && !m.IsStatic), obj.Value, member.Signature, args));
            if (virtualCall && obj.Peer != null && obj.Peer.GetType().GetCustomAttribute<RegisterAttribute>(false)?.DoNotGenerateAcw != true)
                return CallManaged(obj.Peer, handle, member, args);
            return default;
        }

        internal static JValue CallStatic(IntPtr method, JValue* args)
        {
            var member = Member(method);
            var implementation = Implementation(member.ClassName);
            return implementation == null ? default
                : ToJValue(Invoke(implementation.GetMethods().Where(m => m.Name == member.Name && m.IsStatic), null, member.Signature, args));
        }

        internal static JValue Field(IntPtr handle, IntPtr field)
        {
            var obj = Get(handle);
            lock (obj.Fields) return obj.Fields.TryGetValue(Member(field).Name, out var value) ? value : default;
        }

        internal static void SetField(IntPtr handle, IntPtr field, JValue value)
        {
            var obj = Get(handle);
            lock (obj.Fields) obj.Fields[Member(field).Name] = value;
        }

        /// <summary>Java calling a method of an object made in C#: the method's [Register] connector gives the
        /// delegate Android's callable wrapper would call, and that runs the managed member.</summary>
        private static JValue CallManaged(Java.Lang.Object peer, IntPtr handle, JMember member, JValue* args)
        {
            foreach (var type in Types(peer.GetType()))
                foreach (var method in type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    var register = method.GetCustomAttribute<RegisterAttribute>(false);
                    if (register?.Name != member.Name || register.Signature != member.Signature || string.IsNullOrEmpty(register.Connector))
                        continue;
                    var connector = register.Connector.Split(':');
                    var declaring = connector.Length > 1 ? FindType(connector[1].Split(',')[0].Trim()) : type;
                    var handler = (Delegate)declaring.GetMethod(connector[0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, null);
                    var parameters = handler.Method.GetParameters();
                    var values = new object[parameters.Length];
                    values[1] = handle;
                    for (int i = 2; i < values.Length; i++)
                        values[i] = FromJValue(args[i - 2], parameters[i].ParameterType);
                    return ToJValue(handler.DynamicInvoke(values));
                }
            return default;
        }

        private static IEnumerable<Type> Types(Type type)
        {
            for (var t = type; t != null; t = t.BaseType)
                yield return t;
            foreach (var i in type.GetInterfaces())
                yield return i;
        }

        private static readonly Dictionary<string, Type> sImplementations = new Dictionary<string, Type>();

        private static Type Implementation(string className)
        {
            lock (sImplementations)
            {
                // A class's implementation sits beside its binding, which is loaded by the time it is used.
                if (!sImplementations.TryGetValue(className, out var type))
                    sImplementations[className] = type = AppDomain.CurrentDomain.GetAssemblies().SelectMany(Loadable)
                        .FirstOrDefault(t => t.GetCustomAttribute<JavaClassAttribute>()?.Name == className);
                return type;
            }
        }

        internal static Type FindType(string fullName) =>
            AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(fullName)).FirstOrDefault(t => t != null);

        internal static IEnumerable<Type> Loadable(Assembly assembly)
        {
            try { return assembly.GetTypes(); }
            catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); }
        }

        /// <summary>Calls the member of a stand-in implementation that takes as many arguments as the JNI signature names.</summary>
        private static object Invoke(IEnumerable<MethodBase> candidates, object target, string signature, JValue* args)
        {
            int count = ParameterCount(signature);
            var method = candidates.FirstOrDefault(m => m.GetParameters().Length == count)
                ?? throw new MissingMethodException("No stand-in member for " + signature);
            var parameters = method.GetParameters();
            var values = new object[count];
            for (int i = 0; i < count; i++)
                values[i] = FromJValue(args[i], parameters[i].ParameterType);
            return method is ConstructorInfo ctor ? ctor.Invoke(values) : method.Invoke(target, values);
        }

        private static int ParameterCount(string signature)
        {
            int count = 0;
            for (int i = 1; signature[i] != ')'; i++, count++)
            {
                while (signature[i] == '[')
                    i++;
                if (signature[i] == 'L')
                    i = signature.IndexOf(';', i);
            }
            return count;
        }

        private static object FromJValue(JValue value, Type type)
        {
            if (type == typeof(bool)) return value.Long != 0;
            if (type == typeof(int)) return (int)value.Long;
            if (type == typeof(long)) return value.Long;
            if (type == typeof(float)) return (float)value.Double;
            if (type == typeof(double)) return value.Double;
            if (type == typeof(string)) return Get((IntPtr)value.Long)?.Value as string;
            return (IntPtr)value.Long;
        }

        private static JValue ToJValue(object value)
        {
            switch (value)
            {
                case null: return default;
                case bool b: return new JValue(b);
                case int i: return new JValue(i);
                case long l: return new JValue(l);
                case float f: return new JValue(f);
                case double d: return new JValue(d);
                case string s: return new JValue(JNIEnv.NewString(s));
                case IntPtr p: return new JValue(p);
                case IJavaObject o: return new JValue(o);
                default: throw new InvalidCastException("No JNI value for " + value.GetType());
            }
        }
    }
}

namespace Java.Interop
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters) { TypeParameters = typeParameters; }
        public string[] TypeParameters { get; }
    }

    public static class JavaObjectExtensions
    {
        /// <summary>
        /// No instanceof check is made in this stub, unlike Mono.Android's JavaCast, which throws
        /// InvalidCastException when the Java object is not an instance of T.
        /// </summary>
        public static T JavaCast<T>(this IJavaObject instance) where T : class, IJavaObject =>
            instance as T ?? Java.Lang.Object.GetObject<T>(instance?.Handle ?? IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
    }

    public static class TypeManager
    {
        /// <summary>
        /// Does nothing in this stub. Type lookup goes through JavaVM.FindType and the Invoker
        /// naming in GetObject instead.
        /// </summary>
        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups) { }

        public static string LookupTypeMapping(string[] mappings, string javaType) =>
            mappings.Select(m => m.Split(':')).FirstOrDefault(m => m[0] == javaType)?[1];
    }

    /// <summary>Keeps one listener implementor per event source, as the bindings' events expect.</summary>
    public static class EventHelper
    {
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
        {
            var current = implementor?.Target as TImplementor;
            if (current == null)
            {
                current = creator();
                implementor = new WeakReference(current, true);
                setListener(current);
            }
            add(current);
        }

        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
        {
            var current = implementor?.Target as TImplementor;
            if (current == null)
                return;
            remove(current);
            if (empty(current))
            {
                unsetListener(current);
                implementor = null;
            }
        }
    }
}

namespace Java.Lang
{
    public class Object : IJavaObject
    {
        /// <summary>
        /// The Java object is created at once here, with the class name from the nearest [Register]
        /// attribute. Calls from Java then reach this peer through CallManaged.
        /// </summary>
        public Object() { Handle = JavaVM.NewPeer(this); }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                SetHandle(handle, transfer);
        }

        public IntPtr Handle { get; private set; }
        protected virtual IntPtr ThresholdClass => JNIEnv.FindClass("java/lang/Object");
        protected virtual Type ThresholdType => typeof(Object);

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value;
            JavaVM.Bind(value, this);
        }

        /// <summary>
        /// Handle keeps its value after Dispose in this stub, unlike Mono.Android, where disposing
        /// releases the JNI reference and the handle becomes zero.
        /// </summary>
        public void Dispose() => Dispose(true);
        protected virtual void Dispose(bool disposing) { }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class => GetObject<T>(handle, transfer);

        /// <summary>The managed peer of a Java object: the one it has, or a new wrapper of the bound type
        /// (the interface's or abstract class's Invoker).</summary>
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class
        {
            var obj = JavaVM.Get(handle);
            if (obj == null)
                return null;
            if (obj.Peer is T peer)
                return peer;
            var type = typeof(T);
            if (type.IsInterface || type.IsAbstract)
                type = JavaVM.FindType(type.FullName + "Invoker") ?? type;
            // This stub picks the wrapper type from T alone, not from the Java object's runtime
            // class as Mono.Android's type mapping does. An abstract T without an Invoker type
            // makes Activator throw.
            return (T)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { handle, transfer }, null);
        }
    }
}

namespace Java.Lang
{
    public interface ICharSequence : IJavaObject { }

    public sealed class Class : Object
    {
        internal Class(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    /// <summary>A Java exception; like Mono.Android's, it is a .NET exception with a Java object.</summary>
    public class Throwable : System.Exception, IJavaObject
    {
        public Throwable() { }
        /// <summary>
        /// Unlike Java.Lang.Object, SetHandle here does not bind the exception as the Java object's
        /// peer. Message is not taken from the Java object, unlike Mono.Android's Throwable.
        /// </summary>
        public Throwable(IntPtr handle, JniHandleOwnership transfer) { if (handle != IntPtr.Zero) SetHandle(handle, transfer); }
        public IntPtr Handle { get; private set; }
        protected virtual IntPtr ThresholdClass => JNIEnv.FindClass("java/lang/Throwable");
        protected virtual Type ThresholdType => typeof(Throwable);
        protected void SetHandle(IntPtr value, JniHandleOwnership transfer) { Handle = value; }
        /// <summary>
        /// Does nothing in this stub. The handle is neither released nor cleared.
        /// </summary>
        public void Dispose() { }
    }

    public class Exception : Throwable
    {
        public Exception(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    public class RuntimeException : Exception
    {
        public RuntimeException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    public class IllegalStateException : RuntimeException
    {
        public IllegalStateException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Java.Lang.Annotation
{
    public interface IAnnotation : IJavaObject
    {
        Java.Lang.Class AnnotationType();
    }
}

namespace Java.IO
{
    public class IOException : Java.Lang.Exception
    {
        public IOException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    public class BufferedOutputStream : Java.Lang.Object
    {
        public BufferedOutputStream(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Java.Util
{
    public sealed class UUID : Java.Lang.Object
    {
        internal UUID(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Java.Nio
{
    public class ByteBuffer : Java.Lang.Object
    {
        internal ByteBuffer(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
