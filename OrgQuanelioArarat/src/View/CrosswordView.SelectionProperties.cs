/*
 * Exposes a Java crossword view's selection, painting, state, undo and cell-layout members to
 * managed code, and lets managed subclasses override them for Java callers. Each managed getter or
 * method packs its arguments into a stack buffer and calls the Java method through _members by its
 * JNI name and signature. It then wraps any returned reference and takes ownership of the local
 * reference. In the other direction, each Get...Handler method builds and caches a delegate for
 * its n_ method, and the Register attribute names that handler. When Java calls the method on a
 * managed subclass, the n_ method finds the managed peer of native__this and forwards to the
 * virtual member. The static Generate... methods register no handler and only call into Java.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Java.Interop;
using Java.Lang;


namespace Org.Quanelio.Ararat.View
{
	public unsafe partial class CrosswordView : global::Android.Views.View
	{

		/// <summary>
		/// Returns the int from Java getSelectedCell. The call takes no arguments, so null is
		/// passed in place of an argument buffer.
		/// </summary>
		public virtual int SelectedCell {
			// The third Register argument names the connector method that Java uses to reach a
			// managed override of this getter.
			[Register ("getSelectedCell", "()I", "GetGetSelectedCellHandler")]
			get { return _members.InstanceMethods.InvokeVirtualInt32Method ("getSelectedCell.()I", this, null); }
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate for n_GetSelectedCellFillPaint on first use and stores
		/// it in cb_getSelectedCellFillPaint, so later calls return the same instance. The stored
		/// reference keeps the delegate reachable while native code may still call it.
		/// Func&lt;IntPtr, IntPtr, IntPtr&gt; matches the JNIEnv pointer, the object handle and the
		/// returned object handle.
		/// </summary>
		static Delegate GetGetSelectedCellFillPaintHandler ()
		{
			if (cb_getSelectedCellFillPaint == null)
				cb_getSelectedCellFillPaint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelectedCellFillPaint);
			return cb_getSelectedCellFillPaint;
		}

		/// <summary>
		/// Runs when Java calls getSelectedCellFillPaint on an instance whose peer is a managed
		/// subclass, and returns the managed property's value to Java.
		/// </summary>
		static IntPtr n_GetSelectedCellFillPaint (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the handle belongs to the JNI call frame, so the
			// wrapper must not delete it.
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the Paint, which Java's side
			// owns after the return.
			return JNIEnv.ToLocalJniHandle (__this.SelectedCellFillPaint);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='getSelectedCellFillPaint' and count(parameter)=0]"
		public virtual global::Android.Graphics.Paint SelectedCellFillPaint {
			// TransferLocalRef hands the returned local reference over to the wrapper, so it is
			// released instead of piling up in the local reference table.
			[Register ("getSelectedCellFillPaint", "()Landroid/graphics/Paint;", "GetGetSelectedCellFillPaintHandler")]
			get {  return global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSelectedCellFillPaint.()Landroid/graphics/Paint;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

#pragma warning disable 0169
		/// <summary>
		/// Same lazy build-and-cache pattern for the getSelectedWord connector. The delegate shape
		/// is the same as for the paint getters because both return an object handle.
		/// </summary>
		static Delegate GetGetSelectedWordHandler ()
		{
			if (cb_getSelectedWord == null)
				cb_getSelectedWord = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelectedWord);
			return cb_getSelectedWord;
		}

		static IntPtr n_GetSelectedWord (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Word wrapper's Java object is returned as a new local reference, so the managed
			// wrapper remains the owner of its own reference.
			return JNIEnv.ToLocalJniHandle (__this.SelectedWord);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='getSelectedWord' and count(parameter)=0]"
		public virtual global::Org.Quanelio.Ararat.Core.Crossword.Word SelectedWord {
			// Crossword$Word in the JNI signature is the Java name of the class Word nested in
			// Crossword, which appears in C# as Crossword.Word.
			[Register ("getSelectedWord", "()Lorg/quanelio/ararat/core/Crossword$Word;", "GetGetSelectedWordHandler")]
			get {  return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSelectedWord.()Lorg/quanelio/ararat/core/Crossword$Word;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getSelectedWordFillPaint. The delegate is created once and then reused
		/// from cb_getSelectedWordFillPaint.
		/// </summary>
		static Delegate GetGetSelectedWordFillPaintHandler ()
		{
			if (cb_getSelectedWordFillPaint == null)
				cb_getSelectedWordFillPaint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelectedWordFillPaint);
			return cb_getSelectedWordFillPaint;
		}

		static IntPtr n_GetSelectedWordFillPaint (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A managed override of SelectedWordFillPaint is what Java receives here, because the
			// call goes through the virtual property.
			return JNIEnv.ToLocalJniHandle (__this.SelectedWordFillPaint);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='getSelectedWordFillPaint' and count(parameter)=0]"
		public virtual global::Android.Graphics.Paint SelectedWordFillPaint {
			[Register ("getSelectedWordFillPaint", "()Landroid/graphics/Paint;", "GetGetSelectedWordFillPaintHandler")]
			get {  return global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSelectedWordFillPaint.()Landroid/graphics/Paint;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getSelection, whose Java return type is plain Object.
		/// </summary>
		static Delegate GetGetSelectionHandler ()
		{
			if (cb_getSelection == null)
				cb_getSelection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelection);
			return cb_getSelection;
		}

		static IntPtr n_GetSelection (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Selection);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='getSelection' and count(parameter)=0]"
		public virtual global::Java.Lang.Object Selection {
			// The result is typed only as Java.Lang.Object, so callers must convert it to a
			// concrete type themselves; GetObject<Java.Lang.Object> does not narrow it.
			[Register ("getSelection", "()Ljava/lang/Object;", "GetGetSelectionHandler")]
			get {  return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSelection.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate returns int rather than IntPtr because getSolvedTextColor yields a
		/// primitive, so no reference needs to be created on the way back.
		/// </summary>
		static Delegate GetGetSolvedTextColorHandler ()
		{
			if (cb_getSolvedTextColor == null)
				cb_getSolvedTextColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSolvedTextColor);
			return cb_getSolvedTextColor;
		}

		static int n_GetSolvedTextColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int goes back to Java as it is, with no handle conversion.
			return __this.SolvedTextColor;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='getSolvedTextColor' and count(parameter)=0]"
		public virtual int SolvedTextColor {
			// The colour arrives as a raw int from Java, and no conversion to
			// Android.Graphics.Color is done here.
			[Register ("getSolvedTextColor", "()I", "GetGetSolvedTextColorHandler")]
			get {  return _members.InstanceMethods.InvokeVirtualInt32Method ("getSolvedTextColor.()I", this, null); }
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getState, so a managed subclass can supply the CrosswordState that Java
		/// code reads.
		/// </summary>
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetState);
			return cb_getState;
		}

		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed CrosswordState is turned into a local reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.State);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='getState' and count(parameter)=0]"
		public virtual global::Org.Quanelio.Ararat.Core.CrosswordState State {
			// Each read crosses JNI again, and GetObject may return an existing wrapper when the
			// same Java object comes back.
			[Register ("getState", "()Lorg/quanelio/ararat/core/CrosswordState;", "GetGetStateHandler")]
			get {  return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.CrosswordState> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getState.()Lorg/quanelio/ararat/core/CrosswordState;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getStateChangeListener, whose delegate shape is the same as the other
		/// object getters.
		/// </summary>
		static Delegate GetGetStateChangeListenerHandler ()
		{
			if (cb_getStateChangeListener == null)
				cb_getStateChangeListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStateChangeListener);
			return cb_getStateChangeListener;
		}

		static IntPtr n_GetStateChangeListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener is returned to Java through its JNI handle, so the Java side sees the
			// same OnStateChangeListener object.
			return JNIEnv.ToLocalJniHandle (__this.StateChangeListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='getStateChangeListener' and count(parameter)=0]"
		public virtual global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener StateChangeListener {
			// The result is wrapped as the IOnStateChangeListener interface, which matches the
			// nested Java type CrosswordView$OnStateChangeListener.
			[Register ("getStateChangeListener", "()Lorg/quanelio/ararat/view/CrosswordView$OnStateChangeListener;", "GetGetStateChangeListenerHandler")]
			get {  return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView.IOnStateChangeListener> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getStateChangeListener.()Lorg/quanelio/ararat/view/CrosswordView$OnStateChangeListener;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getTempRect, which is called by Java when a managed subclass overrides
		/// TempRect.
		/// </summary>
		static Delegate GetGetTempRectHandler ()
		{
			if (cb_getTempRect == null)
				cb_getTempRect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTempRect);
			return cb_getTempRect;
		}

		static IntPtr n_GetTempRect (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Rect is returned as a new local reference that Java's caller owns.
			return JNIEnv.ToLocalJniHandle (__this.TempRect);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='getTempRect' and count(parameter)=0]"
		public virtual global::Android.Graphics.Rect TempRect {
			// Each read is a separate JNI call that returns a wrapper for whichever Rect Java
			// gives back at that moment.
			[Register ("getTempRect", "()Landroid/graphics/Rect;", "GetGetTempRectHandler")]
			get {  return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTempRect.()Landroid/graphics/Rect;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getTempRectSC, built in the same way as the getTempRect one.
		/// </summary>
		static Delegate GetGetTempRectSCHandler ()
		{
			if (cb_getTempRectSC == null)
				cb_getTempRectSC = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTempRectSC);
			return cb_getTempRectSC;
		}

		static IntPtr n_GetTempRectSC (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TempRectSC);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='getTempRectSC' and count(parameter)=0]"
		public virtual global::Android.Graphics.Rect TempRectSC {
			// Uses the same Rect wrapping and TransferLocalRef ownership as TempRect, but a
			// different Java getter.
			[Register ("getTempRectSC", "()Landroid/graphics/Rect;", "GetGetTempRectSCHandler")]
			get {  return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTempRectSC.()Landroid/graphics/Rect;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getTitlePaint, cached in cb_getTitlePaint after the first call.
		/// </summary>
		static Delegate GetGetTitlePaintHandler ()
		{
			if (cb_getTitlePaint == null)
				cb_getTitlePaint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTitlePaint);
			return cb_getTitlePaint;
		}

		static IntPtr n_GetTitlePaint (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TitlePaint);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='getTitlePaint' and count(parameter)=0]"
		public virtual global::Android.Graphics.Paint TitlePaint {
			// The getter returns a wrapper around the Java Paint, so changes made through it reach
			// that Paint object.
			[Register ("getTitlePaint", "()Landroid/graphics/Paint;", "GetGetTitlePaintHandler")]
			get {  return global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTitlePaint.()Landroid/graphics/Paint;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getTitleRect. The handle it returns refers to a float-based RectF rather
		/// than a Rect.
		/// </summary>
		static Delegate GetGetTitleRectHandler ()
		{
			if (cb_getTitleRect == null)
				cb_getTitleRect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTitleRect);
			return cb_getTitleRect;
		}

		static IntPtr n_GetTitleRect (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TitleRect);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='getTitleRect' and count(parameter)=0]"
		public virtual global::Android.Graphics.RectF TitleRect {
			// RectF carries float coordinates, unlike the int-based Rect returned by TempRect.
			[Register ("getTitleRect", "()Landroid/graphics/RectF;", "GetGetTitleRectHandler")]
			get {  return global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTitleRect.()Landroid/graphics/RectF;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getTranslationBounds, which a managed subclass can override.
		/// </summary>
		static Delegate GetGetTranslationBoundsHandler ()
		{
			if (cb_getTranslationBounds == null)
				cb_getTranslationBounds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTranslationBounds);
			return cb_getTranslationBounds;
		}

		static IntPtr n_GetTranslationBounds (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TranslationBounds);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='getTranslationBounds' and count(parameter)=0]"
		public virtual global::Android.Graphics.RectF TranslationBounds {
			// Returns a RectF wrapper from Java getTranslationBounds, with the local reference
			// handed over to the wrapper.
			[Register ("getTranslationBounds", "()Landroid/graphics/RectF;", "GetGetTranslationBoundsHandler")]
			get {  return global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTranslationBounds.()Landroid/graphics/RectF;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getTransparentPaint, built and cached on first use.
		/// </summary>
		static Delegate GetGetTransparentPaintHandler ()
		{
			if (cb_getTransparentPaint == null)
				cb_getTransparentPaint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTransparentPaint);
			return cb_getTransparentPaint;
		}

		static IntPtr n_GetTransparentPaint (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TransparentPaint);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='getTransparentPaint' and count(parameter)=0]"
		public virtual global::Android.Graphics.Paint TransparentPaint {
			// The returned wrapper refers to the Java Paint object, so changes made through it
			// reach that object.
			[Register ("getTransparentPaint", "()Landroid/graphics/Paint;", "GetGetTransparentPaintHandler")]
			get {  return global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTransparentPaint.()Landroid/graphics/Paint;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

#pragma warning disable 0169
		/// <summary>
		/// The getter and the setter of UndoMode each have their own connector and cached delegate.
		/// This one serves getUndoMode and returns a primitive int.
		/// </summary>
		static Delegate GetGetUndoModeHandler ()
		{
			if (cb_getUndoMode == null)
				cb_getUndoMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetUndoMode);
			return cb_getUndoMode;
		}

		static int n_GetUndoMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UndoMode;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Uses Action instead of Func because setUndoMode returns void; the mode arrives as an int
		/// by value.
		/// </summary>
		static Delegate GetSetUndoMode_IHandler ()
		{
			if (cb_setUndoMode_I == null)
				cb_setUndoMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetUndoMode_I);
			return cb_setUndoMode_I;
		}

		static void n_SetUndoMode_I (IntPtr jnienv, IntPtr native__this, int mode)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning the property runs the managed setter, so a subclass override of UndoMode
			// also receives calls that Java makes to setUndoMode.
			__this.UndoMode = mode;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='getUndoMode' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='setUndoMode' and count(parameter)=1 and parameter[1][@type='int']]"
		public virtual unsafe int UndoMode {
			// Reads the mode as a raw int, and no range check is made here.
			[Register ("getUndoMode", "()I", "GetGetUndoModeHandler")]
			get { return _members.InstanceMethods.InvokeVirtualInt32Method ("getUndoMode.()I", this, null); }
			// The setter has its own Register entry because Java treats getUndoMode and
			// setUndoMode as separate methods.
			[Register ("setUndoMode", "(I)V", "GetSetUndoMode_IHandler")]
			set {
				// A one-slot stack buffer holds the argument and is freed when the setter returns,
				// which is why the member is unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The slot order must match the (I)V signature, whose only parameter is the int
				// mode.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUndoMode.(I)V", this, __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getZoomer, which lets a managed subclass supply the Zoomer that Java
		/// reads.
		/// </summary>
		static Delegate GetGetZoomerHandler ()
		{
			if (cb_getZoomer == null)
				cb_getZoomer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetZoomer);
			return cb_getZoomer;
		}

		static IntPtr n_GetZoomer (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Zoomer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='getZoomer' and count(parameter)=0]"
		public virtual global::Org.Quanelio.Ararat.Widget.Zoomer Zoomer {
			// The result is a wrapper for the Java Zoomer, and its local reference is handed over
			// with TransferLocalRef.
			[Register ("getZoomer", "()Lorg/quanelio/ararat/widget/Zoomer;", "GetGetZoomerHandler")]
			get {  return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Widget.Zoomer> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getZoomer.()Lorg/quanelio/ararat/widget/Zoomer;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate returns bool, which matches the Java boolean result (Z) of the
		/// FixWrongCharAtWord signature.
		/// </summary>
		static Delegate GetFixWrongCharAtWord_Lorg_quanelio_ararat_core_Crossword_Word_Handler ()
		{
			if (cb_FixWrongCharAtWord_Lorg_quanelio_ararat_core_Crossword_Word_ == null)
				cb_FixWrongCharAtWord_Lorg_quanelio_ararat_core_Crossword_Word_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_FixWrongCharAtWord_Lorg_quanelio_ararat_core_Crossword_Word_);
			return cb_FixWrongCharAtWord_Lorg_quanelio_ararat_core_Crossword_Word_;
		}

		static bool n_FixWrongCharAtWord_Lorg_quanelio_ararat_core_Crossword_Word_ (IntPtr jnienv, IntPtr native__this, IntPtr native_word)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The word handle is also borrowed with DoNotTransfer; a zero handle gives a null
			// word.
			global::Org.Quanelio.Ararat.Core.Crossword.Word word = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (native_word, JniHandleOwnership.DoNotTransfer);
			// The result of the virtual call, whether from an override or the base, is what Java
			// receives.
			bool __ret = __this.FixWrongCharAtWord (word);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='fixWrongCharAtWord' and count(parameter)=1 and parameter[1][@type='org.quanelio.ararat.core.Crossword.Word']]"
		[Register ("FixWrongCharAtWord", "(Lorg/quanelio/ararat/core/Crossword$Word;)Z", "GetFixWrongCharAtWord_Lorg_quanelio_ararat_core_Crossword_Word_Handler")]
		public virtual unsafe bool FixWrongCharAtWord (global::Org.Quanelio.Ararat.Core.Crossword.Word word)
		{
			// The try/finally makes sure word is kept alive even when the Java call throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null word is sent to Java as a null reference.
				__args [0] = new JniArgumentValue (word == null ? IntPtr.Zero : ((global::Java.Lang.Object) word).Handle);
				// The name and signature string here must match the Register entry above for the
				// method lookup to resolve.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("FixWrongCharAtWord.(Lorg/quanelio/ararat/core/Crossword$Word;)Z", this, __args);
			} finally {
				// KeepAlive keeps word reachable until the Java call has returned, so its wrapper
				// cannot be finalized, and its handle released, while Java is still using it.
				global::System.GC.KeepAlive (word);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='generateCourt4Cells' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='org.quanelio.ararat.view.Court8CellType'] and parameter[4][@type='java.lang.String']]"
		[Register ("GenerateCourt4Cells", "(IILorg/quanelio/ararat/view/Court8CellType;Ljava/lang/String;)Ljava/util/ArrayList;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Org.Quanelio.Ararat.View.ApiCourt8Cell> GenerateCourt4Cells (int x, int y, global::Org.Quanelio.Ararat.View.Court8CellType type, string value)
		{
			// NewString makes a local Java string reference for value. The finally block deletes
			// it on both success and exception, so repeated calls do not fill the local reference
			// table.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// The four slots follow the signature (II, Court8CellType, String): x, y, the type
				// handle, then the string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				// A null type is sent to Java as a null reference.
				__args [2] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [3] = new JniArgumentValue (native_value);
				// Static call with no instance; the Java method returns an ArrayList.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("GenerateCourt4Cells.(IILorg/quanelio/ararat/view/Court8CellType;Ljava/lang/String;)Ljava/util/ArrayList;", __args);
				// FromJniHandle takes over the returned local reference and gives a list backed by
				// that Java ArrayList, whose element type is read as ApiCourt8Cell.
				return global::Android.Runtime.JavaList<global::Org.Quanelio.Ararat.View.ApiCourt8Cell>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the local reference only releases this frame's hold on the string. The
				// Java method's own references, if any, are not affected.
				JNIEnv.DeleteLocalRef (native_value);
				// type is kept alive past the call. value needs no KeepAlive because it was passed
				// as a separate local string reference.
				global::System.GC.KeepAlive (type);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='generateCourt6Cells' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='org.quanelio.ararat.view.Court8CellType'] and parameter[4][@type='java.lang.String']]"
		[Register ("GenerateCourt6Cells", "(IILorg/quanelio/ararat/view/Court8CellType;Ljava/lang/String;)Ljava/util/ArrayList;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Org.Quanelio.Ararat.View.ApiCourt8Cell> GenerateCourt6Cells (int x, int y, global::Org.Quanelio.Ararat.View.Court8CellType type, string value)
		{
			// The argument layout and cleanup are the same as in GenerateCourt4Cells; only the
			// Java method name differs.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				__args [2] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [3] = new JniArgumentValue (native_value);
				// Calls Java generateCourt6Cells statically, through the JNI name given in the
				// string.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("GenerateCourt6Cells.(IILorg/quanelio/ararat/view/Court8CellType;Ljava/lang/String;)Ljava/util/ArrayList;", __args);
				return global::Android.Runtime.JavaList<global::Org.Quanelio.Ararat.View.ApiCourt8Cell>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released in finally so that an exception thrown from Java does not leave the
				// string reference behind.
				JNIEnv.DeleteLocalRef (native_value);
				global::System.GC.KeepAlive (type);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='generateCourt8Cells' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='org.quanelio.ararat.view.Court8CellType'] and parameter[4][@type='java.lang.String']]"
		[Register ("GenerateCourt8Cells", "(IILorg/quanelio/ararat/view/Court8CellType;Ljava/lang/String;)Ljava/util/ArrayList;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Org.Quanelio.Ararat.View.ApiCourt8Cell> GenerateCourt8Cells (int x, int y, global::Org.Quanelio.Ararat.View.Court8CellType type, string value)
		{
			// Marshals arguments the same way as the other two Generate methods, for the Court8
			// variant.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				__args [2] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [3] = new JniArgumentValue (native_value);
				// Calls the Java method by the name and signature in the string; the result is
				// again an ArrayList.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("GenerateCourt8Cells.(IILorg/quanelio/ararat/view/Court8CellType;Ljava/lang/String;)Ljava/util/ArrayList;", __args);
				return global::Android.Runtime.JavaList<global::Org.Quanelio.Ararat.View.ApiCourt8Cell>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The cleanup order (delete the string, then keep type alive) does not affect the
				// result, since both happen after the call has returned.
				JNIEnv.DeleteLocalRef (native_value);
				global::System.GC.KeepAlive (type);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate shape has four int parameters after the JNI pointers and returns the handle
		/// of the String[].
		/// </summary>
		static Delegate GetGetWordValues_IIIIHandler ()
		{
			if (cb_GetWordValues_IIII == null)
				cb_GetWordValues_IIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, IntPtr>) n_GetWordValues_IIII);
			return cb_GetWordValues_IIII;
		}

		/// <summary>
		/// The four ints are forwarded in the order they arrive: startRow, startColumn, direction,
		/// lenght.
		/// </summary>
		static IntPtr n_GetWordValues_IIII (IntPtr jnienv, IntPtr native__this, int startRow, int startColumn, int direction, int lenght)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray turns the managed string[] into a new Java String[] local reference for the
			// caller.
			return JNIEnv.NewArray (__this.GetWordValues (startRow, startColumn, direction, lenght));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='getWordValues' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("GetWordValues", "(IIII)[Ljava/lang/String;", "GetGetWordValues_IIIIHandler")]
		public virtual unsafe string[] GetWordValues (int startRow, int startColumn, int direction, int lenght)
		{
			// The four-slot buffer follows the (IIII) signature order. All four slots are ints, so
			// two swapped slots would give Java swapped parameters with no type error.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (startRow);
			__args [1] = new JniArgumentValue (startColumn);
			__args [2] = new JniArgumentValue (direction);
			__args [3] = new JniArgumentValue (lenght);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("GetWordValues.(IIII)[Ljava/lang/String;", this, __args);
			// GetArray with TransferLocalRef turns the Java String[] into a managed string[] and
			// releases the local reference.
			return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for OnDestroy, whose delegate takes one Java boolean.
		/// </summary>
		static Delegate GetOnDestroy_ZHandler ()
		{
			if (cb_OnDestroy_Z == null)
				cb_OnDestroy_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnDestroy_Z);
			return cb_OnDestroy_Z;
		}

		static void n_OnDestroy_Z (IntPtr jnienv, IntPtr native__this, bool clearGC)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a managed override runs when Java calls this method.
			__this.OnDestroy (clearGC);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='onDestroy' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("OnDestroy", "(Z)V", "GetOnDestroy_ZHandler")]
		public virtual unsafe void OnDestroy (bool clearGC)
		{
			// The one bool slot matches the (Z)V signature, and clearGC is passed to Java as a
			// Java boolean.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (clearGC);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("OnDestroy.(Z)V", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for SetCellDefaultPosition, which takes a Word and returns void.
		/// </summary>
		static Delegate GetSetCellDefaultPosition_Lorg_quanelio_ararat_core_Crossword_Word_Handler ()
		{
			if (cb_SetCellDefaultPosition_Lorg_quanelio_ararat_core_Crossword_Word_ == null)
				cb_SetCellDefaultPosition_Lorg_quanelio_ararat_core_Crossword_Word_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCellDefaultPosition_Lorg_quanelio_ararat_core_Crossword_Word_);
			return cb_SetCellDefaultPosition_Lorg_quanelio_ararat_core_Crossword_Word_;
		}

		static void n_SetCellDefaultPosition_Lorg_quanelio_ararat_core_Crossword_Word_ (IntPtr jnienv, IntPtr native__this, IntPtr native_word)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Word is resolved from a borrowed handle before the call; a zero handle becomes
			// null.
			global::Org.Quanelio.Ararat.Core.Crossword.Word word = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (native_word, JniHandleOwnership.DoNotTransfer);
			__this.SetCellDefaultPosition (word);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='setCellDefaultPosition' and count(parameter)=1 and parameter[1][@type='org.quanelio.ararat.core.Crossword.Word']]"
		[Register ("SetCellDefaultPosition", "(Lorg/quanelio/ararat/core/Crossword$Word;)V", "GetSetCellDefaultPosition_Lorg_quanelio_ararat_core_Crossword_Word_Handler")]
		public virtual unsafe void SetCellDefaultPosition (global::Org.Quanelio.Ararat.Core.Crossword.Word word)
		{
			// The try/finally keeps word alive even if the Java method throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null word is sent to Java as a null reference, as in FixWrongCharAtWord.
				__args [0] = new JniArgumentValue (word == null ? IntPtr.Zero : ((global::Java.Lang.Object) word).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("SetCellDefaultPosition.(Lorg/quanelio/ararat/core/Crossword$Word;)V", this, __args);
			} finally {
				// Keeps the wrapper reachable until Java has finished with its handle.
				global::System.GC.KeepAlive (word);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for SetCellPosition. The delegate carries a Word handle and an int position
		/// after the JNI pointers.
		/// </summary>
		static Delegate GetSetCellPosition_Lorg_quanelio_ararat_core_Crossword_Word_IHandler ()
		{
			if (cb_SetCellPosition_Lorg_quanelio_ararat_core_Crossword_Word_I == null)
				cb_SetCellPosition_Lorg_quanelio_ararat_core_Crossword_Word_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetCellPosition_Lorg_quanelio_ararat_core_Crossword_Word_I);
			return cb_SetCellPosition_Lorg_quanelio_ararat_core_Crossword_Word_I;
		}

		/// <summary>
		/// Runs when Java calls SetCellPosition on a managed subclass peer; it resolves both
		/// handles, then forwards.
		/// </summary>
		static void n_SetCellPosition_Lorg_quanelio_ararat_core_Crossword_Word_I (IntPtr jnienv, IntPtr native__this, IntPtr native_word, int position)
		{
			global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Quanelio.Ararat.Core.Crossword.Word word = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword.Word> (native_word, JniHandleOwnership.DoNotTransfer);
			// word and position are passed on unchanged to the managed virtual SetCellPosition.
			__this.SetCellPosition (word, position);
		}
#pragma warning restore 0169
	}
}
