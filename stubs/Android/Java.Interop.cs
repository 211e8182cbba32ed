// Stand-in of the Android platform (Mono.Android, Java.Interop namespace) for compiling only; no JVM behind it.
using System;
using System.Collections.Generic;

namespace Java.Interop
{
	public partial interface IJavaPeerable
	{
	}

	// A JNI reference: only the handle is kept; with no JVM it stays IntPtr.Zero.
	public partial struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	// One argument of a JNI call, kept as the bits of the value it was given.
	public partial struct JniArgumentValue
	{
		readonly long value;

		public JniArgumentValue (bool value) { this.value = value ? 1 : 0; }
		public JniArgumentValue (int value) { this.value = value; }
		public JniArgumentValue (long value) { this.value = value; }
		public JniArgumentValue (float value) { this.value = BitConverter.SingleToInt32Bits (value); }
		public JniArgumentValue (IntPtr value) { this.value = (long) value; }

		public override string ToString () => value.ToString ();
	}

	public partial class JniType
	{
		public JniType (string classname)
		{
			Name = classname;
		}

		public string Name { get; }
		/// <summary>
		/// PeerReference is never assigned, so its handle stays IntPtr.Zero; in Mono.Android it
		/// refers to the loaded Java class.
		/// </summary>
		public JniObjectReference PeerReference { get; }
	}

	// The members of one Java type: with no JVM every invocation returns the default of its type.
	public partial class JniPeerMembers
	{
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods ();
			StaticMethods = new JniStaticMethods ();
			InstanceFields = new JniInstanceFields ();
			StaticFields = new JniStaticFields ();
		}

		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		public sealed partial class JniInstanceMethods
		{
			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) => default;
			/// <summary>
			/// No Java constructor runs here; in Mono.Android this call invokes the constructor on
			/// the instance begun by StartCreateInstance.
			/// </summary>
			public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }

			public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
			public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;

			public unsafe long InvokeNonvirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;

			public unsafe long InvokeAbstractInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
		}

		public sealed partial class JniStaticMethods
		{
			public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => default;
		}

		public sealed partial class JniInstanceFields
		{
			public float GetSingleValue (string encodedMember, IJavaPeerable self) => default;
			public long GetInt64Value (string encodedMember, IJavaPeerable self) => default;
			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => default;

			/// <summary>
			/// The field setters store nothing, so a value written here never reads back; in
			/// Mono.Android they write the Java field.
			/// </summary>
			public void SetValue (string encodedMember, IJavaPeerable self, float value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, long value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) { }
		}

		public sealed partial class JniStaticFields
		{
			public JniObjectReference GetObjectValue (string encodedMember) => default;
		}
	}

	// Adds and removes event handlers on the one listener object ("implementor") that an event
	// source shares among its events.
	public static partial class EventHelper
	{
		public static void AddEventHandler<TInterface, TImplementor> (
				ref WeakReference implementor,
				Func<TImplementor> creator,
				Action<TInterface> setListener,
				Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			TImplementor impl = null;
			if (implementor == null || (impl = implementor.Target as TImplementor) == null) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (
				ref WeakReference implementor,
				Func<TImplementor, bool> empty,
				Action<TInterface> unsetListener,
				Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			TImplementor impl = null;
			if (implementor == null || (impl = implementor.Target as TImplementor) == null)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (default);
				implementor = null;
				impl.Dispose ();
			}
		}
	}

	// Maps Java class names to managed type names, per Java package.
	public static partial class TypeManager
	{
		static readonly Dictionary<string, Converter<string, Type>> packageLookups = new ();

		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			lock (packageLookups) {
				for (int i = 0; i < packages.Length; i++)
					packageLookups [packages [i]] = lookups [i];
			}
		}

		// Each mapping reads "java/class/Name:Managed.Type.Name"; returns the managed name, or null.
		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			foreach (var mapping in mappings) {
				int colon = mapping.IndexOf (':');
				if (colon == javaType.Length && string.CompareOrdinal (mapping, 0, javaType, 0, colon) == 0)
					return mapping.Substring (colon + 1);
			}
			return null;
		}
	}
}
