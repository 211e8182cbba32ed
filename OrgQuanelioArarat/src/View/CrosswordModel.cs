/*
 * Exposes the Java class org.quanelio.ararat.view.CrosswordModel to C# as a managed peer whose
 * data is two int dimensions, a list of court words or question strings, and two-dimensional char,
 * bool, string and FillwordLineModel grids. Each constructor turns its managed arguments into JNI
 * values, creates the Java object, binds this peer to it, then copies array contents back and
 * releases the local references. Each property or Get/Set method forwards to the Java method named
 * in its id string through the shared static _members table. The cb_ fields, GetXHandler methods
 * and n_ methods carry calls the other way: when Java calls such a method on an object whose
 * managed class overrides it, n_ finds the peer and calls the virtual member. The class declares
 * no instance fields, so all data is read from and written to the Java object.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Quanelio.Ararat.View
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordModel']"
	[global::Android.Runtime.Register ("org/quanelio/ararat/view/CrosswordModel", DoNotGenerateAcw=true)]
	public class CrosswordModel : global::Java.Lang.Object {

		/// <summary>
		/// This is the JNI handle of the Java class org/quanelio/ararat/view/CrosswordModel. It is
		/// resolved through _members, so it is valid only after _members has been initialised.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's member table, so base operations that look
		/// up the class or its methods use org/quanelio/ararat/view/CrosswordModel and not a more
		/// general Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the same Java class handle as class_ref, read from the same _members entry, so
		/// the base class and this class always agree on which Java class they mean.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Pairs with ThresholdClass: it returns the managed type registered in _members,
		/// typeof(CrosswordModel), which lets the base class tell this bound type apart from a
		/// managed subclass that GetType() would return.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one returned from a Java method,
		/// without creating anything on the Java side; transfer says whether the peer takes over
		/// javaReference (TransferLocalRef, TransferGlobalRef) or leaves it with the caller
		/// (DoNotTransfer).
		/// </summary>
		protected CrosswordModel (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordModel']/constructor[@name='CrosswordModel' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CrosswordModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor has already run with IntPtr.Zero; if Handle is set at this
			// point the peer is being bound to a Java object that exists already, such as one
			// created from Java for a managed subclass, and creating a second Java instance would
			// leave that one without its peer, so the constructor returns at once.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java no-argument constructor: an empty parameter list and V for
			// void; it must match a constructor of the Java class or instance creation fails.
			const string __id = "()V";
			// Passes GetType() rather than typeof(CrosswordModel) so that, when this runs for a
			// managed subclass, the Java object is created for that subclass's Java type and not
			// for the bound class.
			var __result = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Binds the new Java object to this peer before FinishCreateInstance, so any call Java
			// makes back into overridden members while the Java constructor runs already finds
			// this peer; TransferLocalRef hands the local reference to the peer, which then owns
			// it.
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction using the same id string passed to StartCreateInstance; the
			// two calls must be given identical signatures and arguments.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);

		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordModel']/constructor[@name='CrosswordModel' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.util.ArrayList&lt;org.quanelio.ararat.core.ApiCourtWord&gt;'] and parameter[4][@type='boolean[][]'] and parameter[5][@type='char[][]']]"
		[global::Android.Runtime.Register (".ctor", "(IILjava/util/ArrayList;[[Z[[C)V", "")]
		public unsafe CrosswordModel (int heigh, int width, global::System.Collections.Generic.IList<global::Org.Quanelio.Ararat.View.ApiCourtWord> courts, bool[][] comletedList, char[][] charMap) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as in the no-argument constructor; because it comes before the
			// conversions below, no Java list or arrays are created when the peer is already
			// bound.
			if (Handle != IntPtr.Zero)
				return;

			// Converts courts into a JNI local reference passed for the java.util.ArrayList
			// parameter; the finally block deletes it whatever happens.
			IntPtr native_courts = global::Android.Runtime.JavaList<global::Org.Quanelio.Ararat.View.ApiCourtWord>.ToLocalJniHandle (courts);

			// NewArray builds a new Java boolean[][] from the jagged array, so the Java
			// constructor works on that Java array and not on the managed arrays themselves.
			IntPtr native_comletedList = JNIEnv.NewArray (comletedList);

			// charMap gets its own Java char[][] the same way; each local reference made here is
			// paired with a DeleteLocalRef in the finally block, which for arrays runs only when
			// the managed array is not null.
			IntPtr native_charMap = JNIEnv.NewArray (charMap);
			// Everything after the native values exist runs inside try, so the finally block still
			// releases the local references and copies the arrays back even when Java creation
			// throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (heigh);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (native_courts);
				__args [3] = new JniArgumentValue (native_comletedList);
				__args [4] = new JniArgumentValue (native_charMap);
				// The signature picks the Java constructor that takes an ArrayList; another
				// five-parameter constructor takes java.util.List, so this part of the string is
				// what tells them apart.
				var __result = _members.InstanceMethods.StartCreateInstance ("(IILjava/util/ArrayList;[[Z[[C)V", GetType (), __args);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IILjava/util/ArrayList;[[Z[[C)V", this, __args);
			} finally {
				// Deleted first and without a null check, unlike the arrays below.
				JNIEnv.DeleteLocalRef (native_courts);
				// Copies the Java boolean[][] back into comletedList so changes the Java
				// constructor made to the array it received show up in the caller's array; the
				// local reference is deleted only inside this null check.
				if (comletedList != null) {
					JNIEnv.CopyArray (native_comletedList, comletedList);
					JNIEnv.DeleteLocalRef (native_comletedList);
				}
				if (charMap != null) {
					JNIEnv.CopyArray (native_charMap, charMap);
					JNIEnv.DeleteLocalRef (native_charMap);
				}
				// Keeps the managed arguments reachable until after the JNI call and the
				// copy-back, so the collector cannot reclaim them or their peers while Java may
				// still be using what was derived from them.
				GC.KeepAlive (courts);
				GC.KeepAlive (comletedList);
				GC.KeepAlive (charMap);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordModel']/constructor[@name='CrosswordModel' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.util.ArrayList&lt;org.quanelio.ararat.core.ApiCourtWord&gt;'] and parameter[4][@type='boolean[][]'] and parameter[5][@type='char[][]'] and parameter[6][@type='org.quanelio.ararat.view.CrosswordType'] and parameter[7][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(IILjava/util/ArrayList;[[Z[[CLorg/quanelio/ararat/view/CrosswordType;Z)V", "")]
		public unsafe CrosswordModel (int heigh, int width, global::System.Collections.Generic.IList<global::Org.Quanelio.Ararat.View.ApiCourtWord> courts, bool[][] comletedList, char[][] charMap, global::Org.Quanelio.Ararat.View.CrosswordType crosswordType, bool biggestScanwordText) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the other constructors; nothing below runs when the peer already has a
			// handle.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_courts = global::Android.Runtime.JavaList<global::Org.Quanelio.Ararat.View.ApiCourtWord>.ToLocalJniHandle (courts);

			IntPtr native_comletedList = JNIEnv.NewArray (comletedList);

			IntPtr native_charMap = JNIEnv.NewArray (charMap);
			try {
				// Seven stack slots: the five of the shorter constructor in the same order, then
				// the CrosswordType handle in slot 5 and the bool in slot 6, matching
				// Lorg/quanelio/ararat/view/CrosswordType;Z at the end of the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (heigh);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (native_courts);
				__args [3] = new JniArgumentValue (native_comletedList);
				__args [4] = new JniArgumentValue (native_charMap);
				// A null crosswordType is sent as IntPtr.Zero, which Java receives as null;
				// otherwise the existing peer's handle is passed directly, so no local reference
				// is created for it and none is deleted below.
				__args [5] = new JniArgumentValue (crosswordType == null ? IntPtr.Zero : ((global::Java.Lang.Object) crosswordType).Handle);
				// The bool becomes a JNI boolean in slot 6, matching the trailing Z before the
				// closing parenthesis.
				__args [6] = new JniArgumentValue (biggestScanwordText);
				var __result = _members.InstanceMethods.StartCreateInstance ("(IILjava/util/ArrayList;[[Z[[CLorg/quanelio/ararat/view/CrosswordType;Z)V", GetType (), __args);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IILjava/util/ArrayList;[[Z[[CLorg/quanelio/ararat/view/CrosswordType;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_courts);
				if (comletedList != null) {
					JNIEnv.CopyArray (native_comletedList, comletedList);
					JNIEnv.DeleteLocalRef (native_comletedList);
				}
				if (charMap != null) {
					JNIEnv.CopyArray (native_charMap, charMap);
					JNIEnv.DeleteLocalRef (native_charMap);
				}
				GC.KeepAlive (courts);
				GC.KeepAlive (comletedList);
				GC.KeepAlive (charMap);
				// crosswordType was passed by its handle, so keeping its peer alive here stops it
				// from being collected, and its handle released, before the Java constructor has
				// returned.
				GC.KeepAlive (crosswordType);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordModel']/constructor[@name='CrosswordModel' and count(parameter)=10 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.util.ArrayList&lt;org.quanelio.ararat.core.ApiCourtWord&gt;'] and parameter[4][@type='boolean[][]'] and parameter[5][@type='char[][]'] and parameter[6][@type='org.quanelio.ararat.view.CrosswordType'] and parameter[7][@type='boolean'] and parameter[8][@type='boolean[][]'] and parameter[9][@type='boolean[][]'] and parameter[10][@type='org.quanelio.ararat.view.FillwordLineModel[][]']]"
		[global::Android.Runtime.Register (".ctor", "(IILjava/util/ArrayList;[[Z[[CLorg/quanelio/ararat/view/CrosswordType;Z[[Z[[Z[[Lorg/quanelio/ararat/view/FillwordLineModel;)V", "")]
		public unsafe CrosswordModel (int heigh, int width, global::System.Collections.Generic.IList<global::Org.Quanelio.Ararat.View.ApiCourtWord> courts, bool[][] comletedList, char[][] charMap, global::Org.Quanelio.Ararat.View.CrosswordType crosswordType, bool biggestScanwordText, bool[][] visibles, bool[][] delighted, global::Org.Quanelio.Ararat.View.FillwordLineModel[][] lines) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard; when it returns early none of the five arrays or the list below are
			// created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_courts = global::Android.Runtime.JavaList<global::Org.Quanelio.Ararat.View.ApiCourtWord>.ToLocalJniHandle (courts);

			IntPtr native_comletedList = JNIEnv.NewArray (comletedList);

			IntPtr native_charMap = JNIEnv.NewArray (charMap);

			IntPtr native_visibles = JNIEnv.NewArray (visibles);

			IntPtr native_delighted = JNIEnv.NewArray (delighted);

			// lines is an array of arrays of peer objects; NewArray builds a Java
			// FillwordLineModel[][] whose elements are the Java objects behind those managed
			// peers.
			IntPtr native_lines = JNIEnv.NewArray (lines);
			try {
				// Ten slots traced against the signature: 0 heigh, 1 width, 2 courts, 3
				// comletedList, 4 charMap, 5 crosswordType or null, 6 biggestScanwordText, 7
				// visibles, 8 delighted, 9 lines, the last three matching [[Z, [[Z and
				// [[Lorg/quanelio/ararat/view/FillwordLineModel;.
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue (heigh);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (native_courts);
				__args [3] = new JniArgumentValue (native_comletedList);
				__args [4] = new JniArgumentValue (native_charMap);
				__args [5] = new JniArgumentValue (crosswordType == null ? IntPtr.Zero : ((global::Java.Lang.Object) crosswordType).Handle);
				__args [6] = new JniArgumentValue (biggestScanwordText);
				__args [7] = new JniArgumentValue (native_visibles);
				__args [8] = new JniArgumentValue (native_delighted);
				__args [9] = new JniArgumentValue (native_lines);
				var __result = _members.InstanceMethods.StartCreateInstance ("(IILjava/util/ArrayList;[[Z[[CLorg/quanelio/ararat/view/CrosswordType;Z[[Z[[Z[[Lorg/quanelio/ararat/view/FillwordLineModel;)V", GetType (), __args);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IILjava/util/ArrayList;[[Z[[CLorg/quanelio/ararat/view/CrosswordType;Z[[Z[[Z[[Lorg/quanelio/ararat/view/FillwordLineModel;)V", this, __args);
			} finally {
				// The finally block undoes the six native values above in the same order they were
				// made: the list reference first, then each array that was not null is copied back
				// and its reference deleted.
				JNIEnv.DeleteLocalRef (native_courts);
				if (comletedList != null) {
					JNIEnv.CopyArray (native_comletedList, comletedList);
					JNIEnv.DeleteLocalRef (native_comletedList);
				}
				if (charMap != null) {
					JNIEnv.CopyArray (native_charMap, charMap);
					JNIEnv.DeleteLocalRef (native_charMap);
				}
				if (visibles != null) {
					JNIEnv.CopyArray (native_visibles, visibles);
					JNIEnv.DeleteLocalRef (native_visibles);
				}
				if (delighted != null) {
					JNIEnv.CopyArray (native_delighted, delighted);
					JNIEnv.DeleteLocalRef (native_delighted);
				}
				// Copying back into lines refreshes the managed arrays from the Java array after
				// the call, so a FillwordLineModel the Java constructor put in a cell appears in
				// the caller's array.
				if (lines != null) {
					JNIEnv.CopyArray (native_lines, lines);
					JNIEnv.DeleteLocalRef (native_lines);
				}
				GC.KeepAlive (courts);
				GC.KeepAlive (comletedList);
				GC.KeepAlive (charMap);
				GC.KeepAlive (crosswordType);
				GC.KeepAlive (visibles);
				GC.KeepAlive (delighted);
				GC.KeepAlive (lines);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordModel']/constructor[@name='CrosswordModel' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[4][@type='boolean[][]'] and parameter[5][@type='char[][]']]"
		[global::Android.Runtime.Register (".ctor", "(IILjava/util/List;[[Z[[C)V", "")]
		public unsafe CrosswordModel (int heigh, int width, global::System.Collections.Generic.IList<string> questionList, bool[][] comletedList, char[][] charMap) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Has the same parameter count as the courts overload; C# chooses it by the list
			// element type string, and the signature maps it to the Java constructor taking
			// java.util.List.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the question list to a Java List local reference, released first in the
			// finally block.
			IntPtr native_questionList = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (questionList);

			IntPtr native_comletedList = JNIEnv.NewArray (comletedList);

			IntPtr native_charMap = JNIEnv.NewArray (charMap);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (heigh);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (native_questionList);
				__args [3] = new JniArgumentValue (native_comletedList);
				__args [4] = new JniArgumentValue (native_charMap);
				var __result = _members.InstanceMethods.StartCreateInstance ("(IILjava/util/List;[[Z[[C)V", GetType (), __args);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IILjava/util/List;[[Z[[C)V", this, __args);
			} finally {
				// Same cleanup as the courts overload, but for questionList; the two arrays are
				// copied back only when they were supplied.
				JNIEnv.DeleteLocalRef (native_questionList);
				if (comletedList != null) {
					JNIEnv.CopyArray (native_comletedList, comletedList);
					JNIEnv.DeleteLocalRef (native_comletedList);
				}
				if (charMap != null) {
					JNIEnv.CopyArray (native_charMap, charMap);
					JNIEnv.DeleteLocalRef (native_charMap);
				}
				GC.KeepAlive (questionList);
				GC.KeepAlive (comletedList);
				GC.KeepAlive (charMap);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordModel']/constructor[@name='CrosswordModel' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[4][@type='boolean[][]'] and parameter[5][@type='char[][]'] and parameter[6][@type='boolean[][]'] and parameter[7][@type='java.lang.String[][]'] and parameter[8][@type='boolean[][]']]"
		[global::Android.Runtime.Register (".ctor", "(IILjava/util/List;[[Z[[C[[Z[[Ljava/lang/String;[[Z)V", "")]
		public unsafe CrosswordModel (int heigh, int width, global::System.Collections.Generic.IList<string> questionList, bool[][] comletedList, char[][] charMap, bool[][] visibles, string[][] values, bool[][] shouldBeVisibleItems) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard; it comes before the six JNI conversions below, so none of them run for a
			// peer that already has a handle.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_questionList = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (questionList);

			IntPtr native_comletedList = JNIEnv.NewArray (comletedList);

			IntPtr native_charMap = JNIEnv.NewArray (charMap);

			IntPtr native_visibles = JNIEnv.NewArray (visibles);

			// values is string[][]; NewArray makes a Java String[][] whose elements are Java
			// strings built from the managed strings, and copy-back later rebuilds managed strings
			// from the Java ones.
			IntPtr native_values = JNIEnv.NewArray (values);

			IntPtr native_shouldBeVisibleItems = JNIEnv.NewArray (shouldBeVisibleItems);
			try {
				// Eight slots in signature order: two ints, the list, then five grids typed [[Z,
				// [[C, [[Z, [[Ljava/lang/String; and [[Z, for comletedList, charMap, visibles,
				// values and shouldBeVisibleItems.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (heigh);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (native_questionList);
				__args [3] = new JniArgumentValue (native_comletedList);
				__args [4] = new JniArgumentValue (native_charMap);
				__args [5] = new JniArgumentValue (native_visibles);
				__args [6] = new JniArgumentValue (native_values);
				__args [7] = new JniArgumentValue (native_shouldBeVisibleItems);
				var __result = _members.InstanceMethods.StartCreateInstance ("(IILjava/util/List;[[Z[[C[[Z[[Ljava/lang/String;[[Z)V", GetType (), __args);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IILjava/util/List;[[Z[[C[[Z[[Ljava/lang/String;[[Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_questionList);
				if (comletedList != null) {
					JNIEnv.CopyArray (native_comletedList, comletedList);
					JNIEnv.DeleteLocalRef (native_comletedList);
				}
				if (charMap != null) {
					JNIEnv.CopyArray (native_charMap, charMap);
					JNIEnv.DeleteLocalRef (native_charMap);
				}
				if (visibles != null) {
					JNIEnv.CopyArray (native_visibles, visibles);
					JNIEnv.DeleteLocalRef (native_visibles);
				}
				if (values != null) {
					JNIEnv.CopyArray (native_values, values);
					JNIEnv.DeleteLocalRef (native_values);
				}
				if (shouldBeVisibleItems != null) {
					JNIEnv.CopyArray (native_shouldBeVisibleItems, shouldBeVisibleItems);
					JNIEnv.DeleteLocalRef (native_shouldBeVisibleItems);
				}
				GC.KeepAlive (questionList);
				GC.KeepAlive (comletedList);
				GC.KeepAlive (charMap);
				GC.KeepAlive (visibles);
				GC.KeepAlive (values);
				GC.KeepAlive (shouldBeVisibleItems);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordModel']/constructor[@name='CrosswordModel' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[4][@type='boolean[][]'] and parameter[5][@type='char[][]'] and parameter[6][@type='java.lang.String[][]'] and parameter[7][@type='java.lang.String[][]'] and parameter[8][@type='java.lang.String[][]']]"
		[global::Android.Runtime.Register (".ctor", "(IILjava/util/List;[[Z[[C[[Ljava/lang/String;[[Ljava/lang/String;[[Ljava/lang/String;)V", "")]
		public unsafe CrosswordModel (int heigh, int width, global::System.Collections.Generic.IList<string> questionList, bool[][] comletedList, char[][] charMap, string[][] titleMap, string[][] values, string[][] footerMap) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Differs from the other eight-parameter overload only in slots 5 and 7, which here
			// are String[][] (titleMap, footerMap) instead of boolean[][]; the signature string is
			// what selects between the two Java constructors.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_questionList = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (questionList);

			IntPtr native_comletedList = JNIEnv.NewArray (comletedList);

			IntPtr native_charMap = JNIEnv.NewArray (charMap);

			IntPtr native_titleMap = JNIEnv.NewArray (titleMap);

			IntPtr native_values = JNIEnv.NewArray (values);

			IntPtr native_footerMap = JNIEnv.NewArray (footerMap);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (heigh);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (native_questionList);
				__args [3] = new JniArgumentValue (native_comletedList);
				__args [4] = new JniArgumentValue (native_charMap);
				__args [5] = new JniArgumentValue (native_titleMap);
				__args [6] = new JniArgumentValue (native_values);
				__args [7] = new JniArgumentValue (native_footerMap);
				var __result = _members.InstanceMethods.StartCreateInstance ("(IILjava/util/List;[[Z[[C[[Ljava/lang/String;[[Ljava/lang/String;[[Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IILjava/util/List;[[Z[[C[[Ljava/lang/String;[[Ljava/lang/String;[[Ljava/lang/String;)V", this, __args);
			} finally {
				// Releases the list reference and copies the five grids back one by one; a null
				// grid was never converted, so it is skipped.
				JNIEnv.DeleteLocalRef (native_questionList);
				if (comletedList != null) {
					JNIEnv.CopyArray (native_comletedList, comletedList);
					JNIEnv.DeleteLocalRef (native_comletedList);
				}
				if (charMap != null) {
					JNIEnv.CopyArray (native_charMap, charMap);
					JNIEnv.DeleteLocalRef (native_charMap);
				}
				if (titleMap != null) {
					JNIEnv.CopyArray (native_titleMap, titleMap);
					JNIEnv.DeleteLocalRef (native_titleMap);
				}
				if (values != null) {
					JNIEnv.CopyArray (native_values, values);
					JNIEnv.DeleteLocalRef (native_values);
				}
				if (footerMap != null) {
					JNIEnv.CopyArray (native_footerMap, footerMap);
					JNIEnv.DeleteLocalRef (native_footerMap);
				}
				GC.KeepAlive (questionList);
				GC.KeepAlive (comletedList);
				GC.KeepAlive (charMap);
				GC.KeepAlive (titleMap);
				GC.KeepAlive (values);
				GC.KeepAlive (footerMap);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getCourtWords; it stays null until
		/// GetGetCourtWordsHandler first runs and is then reused for every later registration.
		/// </summary>
		static Delegate cb_getCourtWords;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on CourtWords, so the runtime
		/// calls it when registering native methods for a Java type whose managed class overrides
		/// CourtWords; JNINativeWrapper.CreateDelegate wraps n_GetCourtWords so managed exceptions
		/// are handled at the JNI boundary instead of unwinding into Java frames.
		/// </summary>
		static Delegate GetGetCourtWordsHandler ()
		{
			if (cb_getCourtWords == null)
				cb_getCourtWords = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCourtWords);
			return cb_getCourtWords;
		}

		static IntPtr n_GetCourtWords (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java object; DoNotTransfer because the reference
			// belongs to the JNI caller and must not be released here.
			global::Org.Quanelio.Ararat.View.CrosswordModel __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so an override in a managed subclass supplies the list,
			// and returns a new local reference that Java receives as the method result.
			return global::Android.Runtime.JavaList<global::Org.Quanelio.Ararat.View.ApiCourtWord>.ToLocalJniHandle (__this.CourtWords);
		}
#pragma warning restore 0169

		static Delegate cb_getHight;
#pragma warning disable 0169
		static Delegate GetGetHightHandler ()
		{
			if (cb_getHight == null)
				cb_getHight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHight);
			return cb_getHight;
		}

		/// <summary>
		/// The int result goes straight back to Java; primitives need no reference conversion or
		/// cleanup.
		/// </summary>
		static int n_GetHight (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordModel __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Hight;
		}
#pragma warning restore 0169

		static Delegate cb_isBiggestScanwordText;
#pragma warning disable 0169
		static Delegate GetIsBiggestScanwordTextHandler ()
		{
			if (cb_isBiggestScanwordText == null)
				cb_isBiggestScanwordText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsBiggestScanwordText);
			return cb_isBiggestScanwordText;
		}

		/// <summary>
		/// Returns the virtual IsBiggestScanwordText to Java, so a managed override decides the
		/// value Java sees.
		/// </summary>
		static bool n_IsBiggestScanwordText (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordModel __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsBiggestScanwordText;
		}
#pragma warning restore 0169

		static Delegate cb_getQuestionList;
#pragma warning disable 0169
		static Delegate GetGetQuestionListHandler ()
		{
			if (cb_getQuestionList == null)
				cb_getQuestionList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetQuestionList);
			return cb_getQuestionList;
		}

		static IntPtr n_GetQuestionList (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordModel __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.QuestionList);
		}
#pragma warning restore 0169

		static Delegate cb_setQuestionList_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetQuestionList_Ljava_util_List_Handler ()
		{
			if (cb_setQuestionList_Ljava_util_List_ == null)
				cb_setQuestionList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetQuestionList_Ljava_util_List_);
			return cb_setQuestionList_Ljava_util_List_;
		}

		/// <summary>
		/// Runs when Java calls setQuestionList on an overriding object: the incoming list is
		/// wrapped without taking ownership, then assigned through the virtual setter.
		/// </summary>
		static void n_SetQuestionList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_answerList)
		{
			global::Org.Quanelio.Ararat.View.CrosswordModel __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> answerList = global::Android.Runtime.JavaList<string>.FromJniHandle (native_answerList, JniHandleOwnership.DoNotTransfer);
			__this.QuestionList = answerList;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read calls Java getCourtWords again and wraps the ArrayList it returns; nothing is
		/// cached in the peer, and no setter is declared.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.Quanelio.Ararat.View.ApiCourtWord> CourtWords {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordModel']/method[@name='getCourtWords' and count(parameter)=0]"
			[Register ("getCourtWords", "()Ljava/util/ArrayList;", "GetGetCourtWordsHandler")]
			get {
				const string __id = "getCourtWords.()Ljava/util/ArrayList;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take over the local reference returned by the
				// call, so it is not deleted separately here.
				return global::Android.Runtime.JavaList<global::Org.Quanelio.Ararat.View.ApiCourtWord>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads Java getHight; the height is written through the method SetHeight further down,
		/// which calls setHeight, and not through a setter on this property.
		/// </summary>
		public virtual unsafe int Hight {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordModel']/method[@name='getHight' and count(parameter)=0]"
			[Register ("getHight", "()I", "GetGetHightHandler")]
			get {
				const string __id = "getHight.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Reads Java isBiggestScanwordText each time; no setter is declared for it.
		/// </summary>
		public virtual unsafe bool IsBiggestScanwordText {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordModel']/method[@name='isBiggestScanwordText' and count(parameter)=0]"
			[Register ("isBiggestScanwordText", "()Z", "GetIsBiggestScanwordTextHandler")]
			get {
				const string __id = "isBiggestScanwordText.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Read and write both go to Java: the getter wraps the List returned by getQuestionList,
		/// and the setter converts the IList to a Java list local reference, passes it, and deletes
		/// that reference in finally even if the call throws.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<string> QuestionList {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordModel']/method[@name='getQuestionList' and count(parameter)=0]"
			[Register ("getQuestionList", "()Ljava/util/List;", "GetGetQuestionListHandler")]
			get {
				const string __id = "getQuestionList.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordModel']/method[@name='setQuestionList' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
			[Register ("setQuestionList", "(Ljava/util/List;)V", "GetSetQuestionList_Ljava_util_List_Handler")]
			set {
				const string __id = "setQuestionList.(Ljava/util/List;)V";
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordModel __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.ToLocalJniHandle gives Java a new local reference to the CrosswordType peer
			// returned by the virtual Type property.
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
#pragma warning restore 0169

		static Delegate cb_setType_Lorg_quanelio_ararat_view_CrosswordType_;
#pragma warning disable 0169
		static Delegate GetSetType_Lorg_quanelio_ararat_view_CrosswordType_Handler ()
		{
			if (cb_setType_Lorg_quanelio_ararat_view_CrosswordType_ == null)
				cb_setType_Lorg_quanelio_ararat_view_CrosswordType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetType_Lorg_quanelio_ararat_view_CrosswordType_);
			return cb_setType_Lorg_quanelio_ararat_view_CrosswordType_;
		}

		static void n_SetType_Lorg_quanelio_ararat_view_CrosswordType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::Org.Quanelio.Ararat.View.CrosswordModel __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Uses the GetObject overload without jnienv; the incoming reference stays with the
			// caller, so DoNotTransfer is used here too.
			global::Org.Quanelio.Ararat.View.CrosswordType type = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordType> (native_type, JniHandleOwnership.DoNotTransfer);
			__this.Type = type;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter takes ownership of the local reference returned by getType when it wraps it
		/// in a CrosswordType peer.
		/// </summary>
		public virtual unsafe global::Org.Quanelio.Ararat.View.CrosswordType Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordModel']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lorg/quanelio/ararat/view/CrosswordType;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Lorg/quanelio/ararat/view/CrosswordType;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordModel']/method[@name='setType' and count(parameter)=1 and parameter[1][@type='org.quanelio.ararat.view.CrosswordType']]"
			[Register ("setType", "(Lorg/quanelio/ararat/view/CrosswordType;)V", "GetSetType_Lorg_quanelio_ararat_view_CrosswordType_Handler")]
			set {
				const string __id = "setType.(Lorg/quanelio/ararat/view/CrosswordType;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// null is sent as Java null; otherwise the peer's own handle is passed, so
					// unlike the list setter there is no local reference to delete, only the peer
					// to keep alive.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetWidth);
			return cb_getWidth;
		}

		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordModel __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Width;
		}
#pragma warning restore 0169

		static Delegate cb_setWidth_I;
#pragma warning disable 0169
		static Delegate GetSetWidth_IHandler ()
		{
			if (cb_setWidth_I == null)
				cb_setWidth_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetWidth_I);
			return cb_setWidth_I;
		}

		/// <summary>
		/// Forwards a Java setWidth call to the virtual Width setter so a managed override receives
		/// the new value.
		/// </summary>
		static void n_SetWidth_I (IntPtr jnienv, IntPtr native__this, int width)
		{
			global::Org.Quanelio.Ararat.View.CrosswordModel __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Width = width;
		}
#pragma warning restore 0169

		public virtual unsafe int Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordModel']/method[@name='getWidth' and count(parameter)=0]"
			[Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				const string __id = "getWidth.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordModel']/method[@name='setWidth' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setWidth", "(I)V", "GetSetWidth_IHandler")]
			set {
				const string __id = "setWidth.(I)V";
				// The setter passes the int in a single stack slot; no try/finally is needed
				// because no reference is created.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getCharMap;
#pragma warning disable 0169
		static Delegate GetGetCharMapHandler ()
		{
			if (cb_getCharMap == null)
				cb_getCharMap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCharMap);
			return cb_getCharMap;
		}

		static IntPtr n_GetCharMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordModel __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new Java char[][] built from the virtual GetCharMap result, so Java
			// receives a copy and not the managed arrays.
			return JNIEnv.NewArray (__this.GetCharMap ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordModel']/method[@name='getCharMap' and count(parameter)=0]"
		[Register ("getCharMap", "()[[C", "GetGetCharMapHandler")]
		public virtual unsafe char[][] GetCharMap ()
		{
			// Every call asks Java for the grid and converts it into a new managed char[][] with
			// char[] as the element type, so changes to the result do not reach the Java object
			// unless passed back through SetCharMap.
			const string __id = "getCharMap.()[[C";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (char[][]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (char[]));
		}

		static Delegate cb_getCompletedList;
#pragma warning disable 0169
		static Delegate GetGetCompletedListHandler ()
		{
			if (cb_getCompletedList == null)
				cb_getCompletedList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCompletedList);
			return cb_getCompletedList;
		}

		static IntPtr n_GetCompletedList (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordModel __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetCompletedList ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordModel']/method[@name='getCompletedList' and count(parameter)=0]"
		[Register ("getCompletedList", "()[[Z", "GetGetCompletedListHandler")]
		public virtual unsafe bool[][] GetCompletedList ()
		{
			const string __id = "getCompletedList.()[[Z";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Same conversion as GetCharMap with bool[] as the element type; TransferLocalRef
			// makes GetArray release the local reference returned by the call.
			return (bool[][]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (bool[]));
		}

		static Delegate cb_getDelighted;
#pragma warning disable 0169
		static Delegate GetGetDelightedHandler ()
		{
			if (cb_getDelighted == null)
				cb_getDelighted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDelighted);
			return cb_getDelighted;
		}

		static IntPtr n_GetDelighted (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordModel __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetDelighted ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordModel']/method[@name='getDelighted' and count(parameter)=0]"
		[Register ("getDelighted", "()[[Z", "GetGetDelightedHandler")]
		public virtual unsafe bool[][] GetDelighted ()
		{
			const string __id = "getDelighted.()[[Z";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Same steps as GetCompletedList, for the grid returned by getDelighted.
			return (bool[][]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (bool[]));
		}

		static Delegate cb_getFooterMap;
#pragma warning disable 0169
		static Delegate GetGetFooterMapHandler ()
		{
			if (cb_getFooterMap == null)
				cb_getFooterMap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFooterMap);
			return cb_getFooterMap;
		}

		static IntPtr n_GetFooterMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordModel __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetFooterMap ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordModel']/method[@name='getFooterMap' and count(parameter)=0]"
		[Register ("getFooterMap", "()[[Ljava/lang/String;", "GetGetFooterMapHandler")]
		public virtual unsafe string[][] GetFooterMap ()
		{
			const string __id = "getFooterMap.()[[Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// String grids convert with string[] as the element type, so each cell becomes a
			// managed string built from the Java string.
			return (string[][]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string[]));
		}

		static Delegate cb_getLines;
#pragma warning disable 0169
		static Delegate GetGetLinesHandler ()
		{
			if (cb_getLines == null)
				cb_getLines = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLines);
			return cb_getLines;
		}

		static IntPtr n_GetLines (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordModel __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetLines ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordModel']/method[@name='getLines' and count(parameter)=0]"
		[Register ("getLines", "()[[Lorg/quanelio/ararat/view/FillwordLineModel;", "GetGetLinesHandler")]
		public virtual unsafe global::Org.Quanelio.Ararat.View.FillwordLineModel[][] GetLines ()
		{
			const string __id = "getLines.()[[Lorg/quanelio/ararat/view/FillwordLineModel;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The element type FillwordLineModel[] makes each inner Java array a managed array of
			// peers for the Java objects it holds.
			return (global::Org.Quanelio.Ararat.View.FillwordLineModel[][]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Quanelio.Ararat.View.FillwordLineModel[]));
		}

		static Delegate cb_getShouldBeVisibleItems;
#pragma warning disable 0169
		static Delegate GetGetShouldBeVisibleItemsHandler ()
		{
			if (cb_getShouldBeVisibleItems == null)
				cb_getShouldBeVisibleItems = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetShouldBeVisibleItems);
			return cb_getShouldBeVisibleItems;
		}

		static IntPtr n_GetShouldBeVisibleItems (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordModel __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetShouldBeVisibleItems ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordModel']/method[@name='getShouldBeVisibleItems' and count(parameter)=0]"
		[Register ("getShouldBeVisibleItems", "()[[Z", "GetGetShouldBeVisibleItemsHandler")]
		public virtual unsafe bool[][] GetShouldBeVisibleItems ()
		{
			const string __id = "getShouldBeVisibleItems.()[[Z";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Same conversion as the other boolean grids, for getShouldBeVisibleItems.
			return (bool[][]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (bool[]));
		}

		static Delegate cb_getTitleMap;
#pragma warning disable 0169
		static Delegate GetGetTitleMapHandler ()
		{
			if (cb_getTitleMap == null)
				cb_getTitleMap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTitleMap);
			return cb_getTitleMap;
		}

		static IntPtr n_GetTitleMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordModel __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetTitleMap ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordModel']/method[@name='getTitleMap' and count(parameter)=0]"
		[Register ("getTitleMap", "()[[Ljava/lang/String;", "GetGetTitleMapHandler")]
		public virtual unsafe string[][] GetTitleMap ()
		{
			const string __id = "getTitleMap.()[[Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Returns a new managed string[][] on each call, like GetFooterMap and GetValues.
			return (string[][]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string[]));
		}

		static Delegate cb_getValues;
#pragma warning disable 0169
		static Delegate GetGetValuesHandler ()
		{
			if (cb_getValues == null)
				cb_getValues = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetValues);
			return cb_getValues;
		}

		static IntPtr n_GetValues (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordModel __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetValues ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordModel']/method[@name='getValues' and count(parameter)=0]"
		[Register ("getValues", "()[[Ljava/lang/String;", "GetGetValuesHandler")]
		public virtual unsafe string[][] GetValues ()
		{
			const string __id = "getValues.()[[Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (string[][]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string[]));
		}

		static Delegate cb_getVisibleValue;
#pragma warning disable 0169
		static Delegate GetGetVisibleValueHandler ()
		{
			if (cb_getVisibleValue == null)
				cb_getVisibleValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVisibleValue);
			return cb_getVisibleValue;
		}

		static IntPtr n_GetVisibleValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordModel __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetVisibleValue ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordModel']/method[@name='getVisibleValue' and count(parameter)=0]"
		[Register ("getVisibleValue", "()[[Z", "GetGetVisibleValueHandler")]
		public virtual unsafe bool[][] GetVisibleValue ()
		{
			const string __id = "getVisibleValue.()[[Z";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Same conversion again, reading getVisibleValue; the result is a fresh managed
			// bool[][] on every call.
			return (bool[][]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (bool[]));
		}

		static Delegate cb_setCharMap_arrayarrayC;
#pragma warning disable 0169
		static Delegate GetSetCharMap_arrayarrayCHandler ()
		{
			if (cb_setCharMap_arrayarrayC == null)
				cb_setCharMap_arrayarrayC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCharMap_arrayarrayC);
			return cb_setCharMap_arrayarrayC;
		}

		static void n_SetCharMap_arrayarrayC (IntPtr jnienv, IntPtr native__this, IntPtr native_charMap)
		{
			// Builds a managed copy of the Java array without owning the reference, calls the
			// virtual SetCharMap, then copies the managed contents back into the Java array so
			// edits an override made are visible to the Java caller; a null Java argument skips
			// the copy-back.
			global::Org.Quanelio.Ararat.View.CrosswordModel __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			char[][] charMap = (char[][]) JNIEnv.GetArray (native_charMap, JniHandleOwnership.DoNotTransfer, typeof (char[]));
			__this.SetCharMap (charMap);
			if (charMap != null)
				JNIEnv.CopyArray (charMap, native_charMap);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordModel']/method[@name='setCharMap' and count(parameter)=1 and parameter[1][@type='char[][]']]"
		[Register ("setCharMap", "([[C)V", "GetSetCharMap_arrayarrayCHandler")]
		public virtual unsafe void SetCharMap (char[][] charMap)
		{
			// Sends a Java copy of charMap to setCharMap and then copies the Java array back into
			// charMap, so if the Java method changes the array it received, the caller's arrays
			// change too; when charMap is null there is no copy-back and no delete.
			const string __id = "setCharMap.([[C)V";
			IntPtr native_charMap = JNIEnv.NewArray (charMap);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_charMap);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (charMap != null) {
					JNIEnv.CopyArray (native_charMap, charMap);
				JNIEnv.DeleteLocalRef (native_charMap);
				}
				GC.KeepAlive (charMap);
			}
		}

		static Delegate cb_setCompletedList_arrayarrayZ;
#pragma warning disable 0169
		static Delegate GetSetCompletedList_arrayarrayZHandler ()
		{
			if (cb_setCompletedList_arrayarrayZ == null)
				cb_setCompletedList_arrayarrayZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCompletedList_arrayarrayZ);
			return cb_setCompletedList_arrayarrayZ;
		}

		static void n_SetCompletedList_arrayarrayZ (IntPtr jnienv, IntPtr native__this, IntPtr native_completedList)
		{
			global::Org.Quanelio.Ararat.View.CrosswordModel __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same round trip as n_SetCharMap_arrayarrayC, with bool[] as the element type.
			bool[][] completedList = (bool[][]) JNIEnv.GetArray (native_completedList, JniHandleOwnership.DoNotTransfer, typeof (bool[]));
			__this.SetCompletedList (completedList);
			if (completedList != null)
				JNIEnv.CopyArray (completedList, native_completedList);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordModel']/method[@name='setCompletedList' and count(parameter)=1 and parameter[1][@type='boolean[][]']]"
		[Register ("setCompletedList", "([[Z)V", "GetSetCompletedList_arrayarrayZHandler")]
		public virtual unsafe void SetCompletedList (bool[][] completedList)
		{
			// Same steps as SetCharMap for a boolean[][]: convert, call, copy back and delete only
			// when completedList is not null, then keep it alive.
			const string __id = "setCompletedList.([[Z)V";
			IntPtr native_completedList = JNIEnv.NewArray (completedList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_completedList);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (completedList != null) {
					JNIEnv.CopyArray (native_completedList, completedList);
				JNIEnv.DeleteLocalRef (native_completedList);
				}
				GC.KeepAlive (completedList);
			}
		}

		static Delegate cb_setHeight_I;
#pragma warning disable 0169
		static Delegate GetSetHeight_IHandler ()
		{
			if (cb_setHeight_I == null)
				cb_setHeight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetHeight_I);
			return cb_setHeight_I;
		}

		static void n_SetHeight_I (IntPtr jnienv, IntPtr native__this, int height)
		{
			global::Org.Quanelio.Ararat.View.CrosswordModel __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards a Java setHeight call to the virtual SetHeight so a managed override
			// receives the new height.
			__this.SetHeight (height);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordModel']/method[@name='setHeight' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setHeight", "(I)V", "GetSetHeight_IHandler")]
		public virtual unsafe void SetHeight (int height)
		{
			// Calls Java setHeight with one int argument; the value is read back through the Hight
			// property.
			const string __id = "setHeight.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (height);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Shared member table for this class: XAPeerMembers is created from the JNI class name and
		/// the managed type, and every InstanceMethods call above looks up a Java method through it
		/// by its name.signature id, so each id must match a method of the Java class. Being static
		/// readonly it is created once with the type and used by every instance; class_ref,
		/// ThresholdClass and JniPeerMembers all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/quanelio/ararat/view/CrosswordModel", typeof (CrosswordModel));
	}
}
