/*
 * Exposes the Java crossword view's paints, bitmap, layout rectangles, crossword model and boolean
 * and int flags as C# properties, and forwards every getter and setter over JNI to the Java method
 * named in its Register attribute. Calls run in two directions. A managed accessor calls the Java
 * virtual method through _members, keyed by method name plus JNI descriptor. A Java call that must
 * reach a managed override instead goes through a static connector, which builds and caches a
 * delegate around an n_ callback, and the callback finds the managed peer for the Java this
 * pointer and reads or writes the matching C# property. Handles received from Java are borrowed,
 * while local references returned by Java calls are taken over and released by the wrapper.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Java.Interop;
using Java.Util;
using Org.Quanelio.Ararat.Core;
using System;

namespace Org.Quanelio.Ararat.View
{
    public partial class CrosswordView : global::Android.Views.View, global::Android.Views.View.IOnKeyListener
    {
        /// <summary>
        /// Float read straight from Java's getCellSize. The "()F" descriptor means no arguments and
        /// a float result, so the value comes back as a plain number with no object handle to
        /// release.
        /// </summary>
        public virtual unsafe float CellSize
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='getCellSize' and count(parameter)=0]"
            [Register("getCellSize", "()F", "GetGetCellSizeHandler")]
            get
            {
                // The call is dispatched virtually, so a Java subclass's getCellSize runs when one
                // exists. Null is passed for the argument pointer because the descriptor declares
                // no parameters.
                return _members.InstanceMethods.InvokeVirtualSingleMethod("getCellSize.()F", this, null);
            }
        }

        /// <summary>
        /// Connector named by the third Register argument on CellStrokePaint. The runtime calls it
        /// to get the delegate it binds as the native side of getCellStrokePaint, so a managed
        /// override of the property answers Java callers.
        /// </summary>
        private static Delegate GetGetCellStrokePaintHandler()
        {
            // The delegate is built only while the static field is still null and is kept
            // afterwards, so later requests reuse it instead of wrapping n_GetCellStrokePaint
            // again.
            if (cb_getCellStrokePaint == null)
                cb_getCellStrokePaint = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetCellStrokePaint);
            // The same cached delegate serves every CrosswordView instance, because the instance
            // is resolved per call from native__this.
            return cb_getCellStrokePaint;
        }

        /// <summary>
        /// Runs when Java calls getCellStrokePaint through the registered delegate. jnienv is the
        /// calling thread's JNI environment and native__this is the Java object whose method was
        /// invoked.
        /// </summary>
        private static IntPtr n_GetCellStrokePaint(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer leaves the incoming this reference owned by the JNI frame. The Paint
            // read from the virtual property is turned into a new local reference, which is the
            // form a native method must return to Java.
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CellStrokePaint);
        }

        /// <summary>
        /// Paint for cell strokes. The property has no managed field, so every read asks Java
        /// again.
        /// </summary>
        public virtual unsafe Android.Graphics.Paint CellStrokePaint
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='getCellStrokePaint' and count(parameter)=0]"
            [Register("getCellStrokePaint", "()Landroid/graphics/Paint;", "GetGetCellStrokePaintHandler")]
            get
            {
                // InvokeVirtualObjectMethod yields a local reference. TransferLocalRef lets
                // GetObject wrap it in a Paint, or reuse an existing peer for it, and makes the
                // wrapper responsible for releasing it, so the handle must not be deleted again
                // here.
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint>(_members.InstanceMethods.InvokeVirtualObjectMethod("getCellStrokePaint.()Landroid/graphics/Paint;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same lazily cached connector, here for getCenterBitmapImage with a Bitmap result.
        /// </summary>
        private static Delegate GetGetCenterBitmapImageHandler()
        {
            // The Func<IntPtr, IntPtr, IntPtr> cast fixes the native shape: an environment
            // pointer, a this pointer and an object handle returned.
            if (cb_getCenterBitmapImage == null)
                cb_getCenterBitmapImage = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetCenterBitmapImage);
            return cb_getCenterBitmapImage;
        }

        private static IntPtr n_GetCenterBitmapImage(IntPtr jnienv, IntPtr native__this)
        {
            // Whatever Bitmap the managed property yields, including one from an override, goes
            // back to Java as a fresh local reference.
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CenterBitmapImage);
        }

        /// <summary>
        /// Bitmap returned by Java's getCenterBitmapImage on each read. GetObject may hand back the
        /// same managed wrapper when a peer for that Java object already exists.
        /// </summary>
        public virtual unsafe Android.Graphics.Bitmap CenterBitmapImage
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='getCenterBitmapImage' and count(parameter)=0]"
            [Register("getCenterBitmapImage", "()Landroid/graphics/Bitmap;", "GetGetCenterBitmapImageHandler")]
            get
            {
                // The text after the dot, "()Landroid/graphics/Bitmap;", must match the Java
                // method exactly, since name and descriptor together select the method that gets
                // called.
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(_members.InstanceMethods.InvokeVirtualObjectMethod("getCenterBitmapImage.()Landroid/graphics/Bitmap;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for getCenterImagePaint, cached in its own static field like the others.
        /// </summary>
        private static Delegate GetGetCenterImagePaintHandler()
        {
            if (cb_getCenterImagePaint == null)
                cb_getCenterImagePaint = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetCenterImagePaint);
            return cb_getCenterImagePaint;
        }

        private static IntPtr n_GetCenterImagePaint(IntPtr jnienv, IntPtr native__this)
        {
            // The borrowed this handle is resolved to the managed view before the property is
            // read. The Paint goes out as a new local reference.
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CenterImagePaint);
        }

        /// <summary>
        /// Paint read from Java's getCenterImagePaint. The wrapper refers to the Java Paint object
        /// itself, so any calls on it act on that object.
        /// </summary>
        public virtual unsafe Android.Graphics.Paint CenterImagePaint
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='getCenterImagePaint' and count(parameter)=0]"
            [Register("getCenterImagePaint", "()Landroid/graphics/Paint;", "GetGetCenterImagePaintHandler")]
            get
            {
                // The local reference from Java is adopted via TransferLocalRef, so no JNI
                // reference is left behind once the wrapper releases it.
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint>(_members.InstanceMethods.InvokeVirtualObjectMethod("getCenterImagePaint.()Landroid/graphics/Paint;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for getContentRect, returning an object handle.
        /// </summary>
        private static Delegate GetGetContentRectHandler()
        {
            if (cb_getContentRect == null)
                cb_getContentRect = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetContentRect);
            return cb_getContentRect;
        }

        private static IntPtr n_GetContentRect(IntPtr jnienv, IntPtr native__this)
        {
            // The RectF from the managed property is converted to a local JNI reference for the
            // Java caller.
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ContentRect);
        }

        /// <summary>
        /// RectF for the content area. It wraps whatever object Java's getContentRect returns on
        /// that call.
        /// </summary>
        public virtual unsafe global::Android.Graphics.RectF ContentRect
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='getContentRect' and count(parameter)=0]"
            [Register("getContentRect", "()Landroid/graphics/RectF;", "GetGetContentRectHandler")]
            get
            {
                // Descriptor "()Landroid/graphics/RectF;" means no arguments and a RectF result. A
                // mismatch with the Java declaration would make the method lookup fail.
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF>(_members.InstanceMethods.InvokeVirtualObjectMethod("getContentRect.()Landroid/graphics/RectF;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for getCrossword, the getter half of the Crossword property.
        /// </summary>
        private static Delegate GetGetCrosswordHandler()
        {
            if (cb_getCrossword == null)
                cb_getCrossword = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetCrossword);
            return cb_getCrossword;
        }

        private static IntPtr n_GetCrossword(IntPtr jnienv, IntPtr native__this)
        {
            // Crossword is a bound Java type, so returning it needs the same local-handle
            // conversion as the graphics objects.
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Crossword);
        }

        /// <summary>
        /// Connector for the setter. Its name spells out the JNI parameter type
        /// org/quanelio/ararat/core/Crossword, which ties it to this exact setCrossword signature.
        /// </summary>
        private static Delegate GetSetCrossword_Lorg_quanelio_ararat_core_Crossword_Handler()
        {
            // Action<IntPtr, IntPtr, IntPtr> matches a void Java method that takes one object
            // argument after the environment and this pointers.
            if (cb_setCrossword_Lorg_quanelio_ararat_core_Crossword_ == null)
                cb_setCrossword_Lorg_quanelio_ararat_core_Crossword_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetCrossword_Lorg_quanelio_ararat_core_Crossword_);
            return cb_setCrossword_Lorg_quanelio_ararat_core_Crossword_;
        }

        /// <summary>
        /// Called when Java invokes setCrossword and the call is routed to managed code.
        /// native_crossword is a JNI reference to the argument, or zero for a Java null.
        /// </summary>
        private static void n_SetCrossword_Lorg_quanelio_ararat_core_Crossword_(IntPtr jnienv, IntPtr native__this, IntPtr native_crossword)
        {
            // The this reference belongs to the calling frame, so DoNotTransfer keeps the wrapper
            // from deleting a reference it does not own.
            global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument reference is also borrowed. A zero handle yields null, so a Java null
            // becomes a null Crossword.
            global::Org.Quanelio.Ararat.Core.Crossword crossword = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword>(native_crossword, JniHandleOwnership.DoNotTransfer);
            // Assigning through the virtual C# property runs any managed override of the setter.
            __this.Crossword = crossword;
        }

        /// <summary>
        /// Puzzle model shown by the view. Both accessors go to Java, and this property keeps no
        /// managed field of its own.
        /// </summary>
        public virtual unsafe global::Org.Quanelio.Ararat.Core.Crossword Crossword
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='getCrossword' and count(parameter)=0]"
            [Register("getCrossword", "()Lorg/quanelio/ararat/core/Crossword;", "GetGetCrosswordHandler")]
            get
            {
                // The returned local reference is adopted by the Crossword wrapper through
                // TransferLocalRef.
                return global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.Core.Crossword>(_members.InstanceMethods.InvokeVirtualObjectMethod("getCrossword.()Lorg/quanelio/ararat/core/Crossword;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='setCrossword' and count(parameter)=1 and parameter[1][@type='org.quanelio.ararat.core.Crossword']]"
            [Register("setCrossword", "(Lorg/quanelio/ararat/core/Crossword;)V", "GetSetCrossword_Lorg_quanelio_ararat_core_Crossword_Handler")]
            set
            {
                // try/finally makes the KeepAlive below run even when the Java call throws.
                try
                {
                    // stackalloc reserves one JNI argument slot on the stack for the single
                    // parameter, which is why the accessor is unsafe. The buffer lasts only for
                    // this call.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null value is sent as IntPtr.Zero, which is Java null. Otherwise the
                    // wrapper's raw handle is passed without a new reference being created, so the
                    // wrapper must stay alive for the whole call.
                    __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    // As an example, the key
                    // "setCrossword.(Lorg/quanelio/ararat/core/Crossword;)V" names setCrossword
                    // taking one org.quanelio.ararat.core.Crossword and returning void.
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setCrossword.(Lorg/quanelio/ararat/core/Crossword;)V", this, __args);
                }
                finally
                {
                    // Only the raw handle was copied into __args. Without this line, the garbage
                    // collector could finalize value and drop its Java reference before the Java
                    // method finished using it.
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Connector for getDelightedStrokePaint, built on first request and reused afterwards.
        /// </summary>
        private static Delegate GetGetDelightedStrokePaintHandler()
        {
            if (cb_getDelightedStrokePaint == null)
                cb_getDelightedStrokePaint = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetDelightedStrokePaint);
            return cb_getDelightedStrokePaint;
        }

        private static IntPtr n_GetDelightedStrokePaint(IntPtr jnienv, IntPtr native__this)
        {
            // Converts the Paint from the managed property into a local reference owned by the
            // Java caller.
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).DelightedStrokePaint);
        }

        /// <summary>
        /// Stroke Paint read from Java's getDelightedStrokePaint. The property is read-only here
        /// because no setter is bound.
        /// </summary>
        public virtual unsafe Android.Graphics.Paint DelightedStrokePaint
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='getDelightedStrokePaint' and count(parameter)=0]"
            [Register("getDelightedStrokePaint", "()Landroid/graphics/Paint;", "GetGetDelightedStrokePaintHandler")]
            get
            {
                // TransferLocalRef hands the returned local reference to the Paint wrapper, which
                // releases it later.
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint>(_members.InstanceMethods.InvokeVirtualObjectMethod("getDelightedStrokePaint.()Landroid/graphics/Paint;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector whose delegate returns bool, matching the "()Z" descriptor of
        /// getDisabledAllEvent.
        /// </summary>
        private static Delegate GetGetDisabledAllEventHandler()
        {
            if (cb_getDisabledAllEvent == null)
                cb_getDisabledAllEvent = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_GetDisabledAllEvent);
            return cb_getDisabledAllEvent;
        }

        private static bool n_GetDisabledAllEvent(IntPtr jnienv, IntPtr native__this)
        {
            // Primitive results need no handle conversion, so the property value is returned to
            // Java as is.
            return Java.Lang.Object.GetObject<Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).DisabledAllEvent;
        }

        /// <summary>
        /// Read-only flag from getDisabledAllEvent. With no setter bound, C# code cannot change it
        /// through this property.
        /// </summary>
        public virtual unsafe bool DisabledAllEvent
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='getDisabledAllEvent' and count(parameter)=0]"
            [Register("getDisabledAllEvent", "()Z", "GetGetDisabledAllEventHandler")]
            get
            {
                // InvokeVirtualBooleanMethod converts the JNI boolean result to a C# bool.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("getDisabledAllEvent.()Z", this, null);
            }
        }

        /// <summary>
        /// Connector for isEditable. The Java getter uses the is prefix, yet it is folded into the
        /// Editable property together with setEditable.
        /// </summary>
        private static Delegate GetIsEditableHandler()
        {
            if (cb_isEditable == null)
                cb_isEditable = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsEditable);
            return cb_isEditable;
        }

        private static bool n_IsEditable(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Editable;
        }

        /// <summary>
        /// The _Z suffix is the JNI descriptor of setEditable's single boolean parameter.
        /// </summary>
        private static Delegate GetSetEditable_ZHandler()
        {
            if (cb_setEditable_Z == null)
                cb_setEditable_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_SetEditable_Z);
            return cb_setEditable_Z;
        }

        /// <summary>
        /// Receives the boolean Java passed to setEditable and applies it to the managed peer.
        /// </summary>
        private static void n_SetEditable_Z(IntPtr jnienv, IntPtr native__this, bool editable)
        {
            global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Writing through the virtual property lets a managed override observe the change.
            __this.Editable = editable;
        }

        /// <summary>
        /// Editable flag, read with isEditable and written with setEditable on the Java side.
        /// </summary>
        public virtual unsafe bool Editable
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='isEditable' and count(parameter)=0]"
            [Register("isEditable", "()Z", "GetIsEditableHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isEditable.()Z", this, null);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='setEditable' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register("setEditable", "(Z)V", "GetSetEditable_ZHandler")]
            set
            {
                // The boolean goes into the single argument slot as a JNI value. No KeepAlive is
                // needed because no managed object handle is involved.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setEditable.(Z)V", this, __args);
            }
        }

        /// <summary>
        /// Connector for getExtraLineOnBrgerPaint, following the same caching rule as the other
        /// paints.
        /// </summary>
        private static Delegate GetGetExtraLineOnBrgerPaintHandler()
        {
            if (cb_getExtraLineOnBrgerPaint == null)
                cb_getExtraLineOnBrgerPaint = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetExtraLineOnBrgerPaint);
            return cb_getExtraLineOnBrgerPaint;
        }

        private static IntPtr n_GetExtraLineOnBrgerPaint(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the managed property's Paint to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ExtraLineOnBrgerPaint);
        }

        /// <summary>
        /// Paint read from Java's getExtraLineOnBrgerPaint on each access. No setter is bound.
        /// </summary>
        public virtual unsafe Android.Graphics.Paint ExtraLineOnBrgerPaint
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='getExtraLineOnBrgerPaint' and count(parameter)=0]"
            [Register("getExtraLineOnBrgerPaint", "()Landroid/graphics/Paint;", "GetGetExtraLineOnBrgerPaintHandler")]
            get
            {
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint>(_members.InstanceMethods.InvokeVirtualObjectMethod("getExtraLineOnBrgerPaint.()Landroid/graphics/Paint;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Boolean connector for getFirstInit. Its delegate type ends in bool to match "()Z".
        /// </summary>
        private static Delegate GetGetFirstInitHandler()
        {
            if (cb_getFirstInit == null)
                cb_getFirstInit = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_GetFirstInit);
            return cb_getFirstInit;
        }

        private static bool n_GetFirstInit(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).FirstInit;
        }

        /// <summary>
        /// Connector for setFirstInit. The Action form reflects the void return of the Java method.
        /// </summary>
        private static Delegate GetSetFirstInit_ZHandler()
        {
            if (cb_setFirstInit_Z == null)
                cb_setFirstInit_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_SetFirstInit_Z);
            return cb_setFirstInit_Z;
        }

        /// <summary>
        /// value is the boolean Java passed to setFirstInit. It is stored through the virtual
        /// property so managed overrides see it.
        /// </summary>
        private static void n_SetFirstInit_Z(IntPtr jnienv, IntPtr native__this, bool value)
        {
            global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.FirstInit = value;
        }

        /// <summary>
        /// Flag handled only by Java's getFirstInit and setFirstInit. Nothing is cached on the
        /// managed side, so each read returns the Java getter's current result.
        /// </summary>
        public virtual unsafe bool FirstInit
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='getFirstInit' and count(parameter)=0]"
            [Register("getFirstInit", "()Z", "GetGetFirstInitHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("getFirstInit.()Z", this, null);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='setFirstInit' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register("setFirstInit", "(Z)V", "GetSetFirstInit_ZHandler")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                // The setter returns nothing, so InvokeVirtualVoidMethod is used and no result is
                // converted.
                _members.InstanceMethods.InvokeVirtualVoidMethod("setFirstInit.(Z)V", this, __args);
            }
        }

        /// <summary>
        /// Connector for getFooterRect, returning an object handle.
        /// </summary>
        private static Delegate GetGetFooterRectHandler()
        {
            if (cb_getFooterRect == null)
                cb_getFooterRect = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetFooterRect);
            return cb_getFooterRect;
        }

        private static IntPtr n_GetFooterRect(IntPtr jnienv, IntPtr native__this)
        {
            // The FooterRect read from the managed peer goes back to Java as a local reference.
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).FooterRect);
        }

        /// <summary>
        /// RectF returned by Java's getFooterRect. It is read-only through this binding.
        /// </summary>
        public virtual unsafe global::Android.Graphics.RectF FooterRect
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='getFooterRect' and count(parameter)=0]"
            [Register("getFooterRect", "()Landroid/graphics/RectF;", "GetGetFooterRectHandler")]
            get
            {
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF>(_members.InstanceMethods.InvokeVirtualObjectMethod("getFooterRect.()Landroid/graphics/RectF;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Boolean connector for getIgnoreZoom, cached after first use.
        /// </summary>
        private static Delegate GetGetIgnoreZoomHandler()
        {
            if (cb_getIgnoreZoom == null)
                cb_getIgnoreZoom = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_GetIgnoreZoom);
            return cb_getIgnoreZoom;
        }

        private static bool n_GetIgnoreZoom(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IgnoreZoom;
        }

        /// <summary>
        /// Connector for setIgnoreZoom. The _Z suffix marks its single boolean parameter.
        /// </summary>
        private static Delegate GetSetIgnoreZoom_ZHandler()
        {
            if (cb_setIgnoreZoom_Z == null)
                cb_setIgnoreZoom_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_SetIgnoreZoom_Z);
            return cb_setIgnoreZoom_Z;
        }

        private static void n_SetIgnoreZoom_Z(IntPtr jnienv, IntPtr native__this, bool value)
        {
            global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Java's value is stored through the virtual property rather than a field, so
            // overrides stay in control.
            __this.IgnoreZoom = value;
        }

        /// <summary>
        /// Zoom-related flag, read and written through Java's getIgnoreZoom and setIgnoreZoom.
        /// </summary>
        public virtual unsafe bool IgnoreZoom
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='getIgnoreZoom' and count(parameter)=0]"
            [Register("getIgnoreZoom", "()Z", "GetGetIgnoreZoomHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("getIgnoreZoom.()Z", this, null);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='setIgnoreZoom' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register("setIgnoreZoom", "(Z)V", "GetSetIgnoreZoom_ZHandler")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setIgnoreZoom.(Z)V", this, __args);
            }
        }

        /// <summary>
        /// Func&lt;IntPtr, IntPtr, int&gt; matches "()I", so the int result crosses JNI unchanged.
        /// </summary>
        private static Delegate GetGetInputModeHandler()
        {
            if (cb_getInputMode == null)
                cb_getInputMode = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetInputMode);
            return cb_getInputMode;
        }

        private static int n_GetInputMode(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).InputMode;
        }

        private static Delegate GetSetInputMode_IHandler()
        {
            if (cb_setInputMode_I == null)
                cb_setInputMode_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetInputMode_I);
            return cb_setInputMode_I;
        }

        /// <summary>
        /// mode arrives as the raw Java int. No range check is made here, so any value Java sends
        /// reaches the property.
        /// </summary>
        private static void n_SetInputMode_I(IntPtr jnienv, IntPtr native__this, int mode)
        {
            global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.InputMode = mode;
        }

        /// <summary>
        /// Integer mode passed unchanged in both directions. Valid values are decided by the Java
        /// view, not checked by this binding.
        /// </summary>
        public virtual unsafe int InputMode
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='getInputMode' and count(parameter)=0]"
            [Register("getInputMode", "()I", "GetGetInputModeHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualInt32Method("getInputMode.()I", this, null);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='setInputMode' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("setInputMode", "(I)V", "GetSetInputMode_IHandler")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                // The int is placed in the single argument slot, and "(I)V" declares one int
                // parameter with a void return.
                _members.InstanceMethods.InvokeVirtualVoidMethod("setInputMode.(I)V", this, __args);
            }
        }

        /// <summary>
        /// Connector for isSolved, returning a boolean.
        /// </summary>
        private static Delegate GetIsSolvedHandler()
        {
            if (cb_isSolved == null)
                cb_isSolved = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsSolved);
            return cb_isSolved;
        }

        private static bool n_IsSolved(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsSolved;
        }

        /// <summary>
        /// Read-only. With no setter binding, solved state can only be read from Java's isSolved.
        /// </summary>
        public virtual unsafe bool IsSolved
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='isSolved' and count(parameter)=0]"
            [Register("isSolved", "()Z", "GetIsSolvedHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isSolved.()Z", this, null);
            }
        }

        /// <summary>
        /// Boolean connector for getIsZooming.
        /// </summary>
        private static Delegate GetGetIsZoomingHandler()
        {
            if (cb_getIsZooming == null)
                cb_getIsZooming = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_GetIsZooming);
            return cb_getIsZooming;
        }

        private static bool n_GetIsZooming(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsZooming;
        }

        private static Delegate GetSetIsZooming_ZHandler()
        {
            if (cb_setIsZooming_Z == null)
                cb_setIsZooming_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_SetIsZooming_Z);
            return cb_setIsZooming_Z;
        }

        /// <summary>
        /// isZoomin carries the boolean Java passed to setIsZooming.
        /// </summary>
        private static void n_SetIsZooming_Z(IntPtr jnienv, IntPtr native__this, bool isZoomin)
        {
            global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.IsZooming = isZoomin;
        }

        /// <summary>
        /// Zoom-in-progress flag. Reads and writes go straight to Java's getIsZooming and
        /// setIsZooming.
        /// </summary>
        public virtual unsafe bool IsZooming
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='getIsZooming' and count(parameter)=0]"
            [Register("getIsZooming", "()Z", "GetGetIsZoomingHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("getIsZooming.()Z", this, null);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='setIsZooming' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register("setIsZooming", "(Z)V", "GetSetIsZooming_ZHandler")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setIsZooming.(Z)V", this, __args);
            }
        }

        /// <summary>
        /// Connector for getLinePaint, created once its static field is found null.
        /// </summary>
        private static Delegate GetGetLinePaintHandler()
        {
            if (cb_getLinePaint == null)
                cb_getLinePaint = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetLinePaint);
            return cb_getLinePaint;
        }

        private static IntPtr n_GetLinePaint(IntPtr jnienv, IntPtr native__this)
        {
            // The line Paint from the managed property is returned to Java as a new local
            // reference.
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).LinePaint);
        }

        /// <summary>
        /// Paint read from Java's getLinePaint. Because it wraps the Java object, calls on it
        /// affect that same Paint.
        /// </summary>
        public virtual unsafe Android.Graphics.Paint LinePaint
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='getLinePaint' and count(parameter)=0]"
            [Register("getLinePaint", "()Landroid/graphics/Paint;", "GetGetLinePaintHandler")]
            get
            {
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint>(_members.InstanceMethods.InvokeVirtualObjectMethod("getLinePaint.()Landroid/graphics/Paint;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for getLineRect, returning an object handle.
        /// </summary>
        private static Delegate GetGetLineRectHandler()
        {
            if (cb_getLineRect == null)
                cb_getLineRect = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetLineRect);
            return cb_getLineRect;
        }

        private static IntPtr n_GetLineRect(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).LineRect);
        }

        /// <summary>
        /// RectF returned by Java's getLineRect on each access.
        /// </summary>
        public virtual unsafe global::Android.Graphics.RectF LineRect
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='getLineRect' and count(parameter)=0]"
            [Register("getLineRect", "()Landroid/graphics/RectF;", "GetGetLineRectHandler")]
            get
            {
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF>(_members.InstanceMethods.InvokeVirtualObjectMethod("getLineRect.()Landroid/graphics/RectF;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Boolean connector for getLockTap.
        /// </summary>
        private static Delegate GetGetLockTapHandler()
        {
            if (cb_getLockTap == null)
                cb_getLockTap = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_GetLockTap);
            return cb_getLockTap;
        }

        private static bool n_GetLockTap(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).LockTap;
        }

        private static Delegate GetSetLockTap_ZHandler()
        {
            if (cb_setLockTap_Z == null)
                cb_setLockTap_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_SetLockTap_Z);
            return cb_setLockTap_Z;
        }

        /// <summary>
        /// lockTap is Java's argument to setLockTap, forwarded to the managed peer's property.
        /// </summary>
        private static void n_SetLockTap_Z(IntPtr jnienv, IntPtr native__this, bool lockTap)
        {
            global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.LockTap = lockTap;
        }

        /// <summary>
        /// Tap-lock flag, kept on the Java side and accessed through getLockTap and setLockTap.
        /// </summary>
        public virtual unsafe bool LockTap
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='getLockTap' and count(parameter)=0]"
            [Register("getLockTap", "()Z", "GetGetLockTapHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("getLockTap.()Z", this, null);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='setLockTap' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register("setLockTap", "(Z)V", "GetSetLockTap_ZHandler")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setLockTap.(Z)V", this, __args);
            }
        }

        /// <summary>
        /// Connector for getMarkerDisplayMode, with an int result matching "()I".
        /// </summary>
        private static Delegate GetGetMarkerDisplayModeHandler()
        {
            if (cb_getMarkerDisplayMode == null)
                cb_getMarkerDisplayMode = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetMarkerDisplayMode);
            return cb_getMarkerDisplayMode;
        }

        private static int n_GetMarkerDisplayMode(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).MarkerDisplayMode;
        }

        private static Delegate GetSetMarkerDisplayMode_IHandler()
        {
            if (cb_setMarkerDisplayMode_I == null)
                cb_setMarkerDisplayMode_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetMarkerDisplayMode_I);
            return cb_setMarkerDisplayMode_I;
        }

        /// <summary>
        /// newMode is the raw int from Java's setMarkerDisplayMode call. It is assigned without
        /// validation.
        /// </summary>
        private static void n_SetMarkerDisplayMode_I(IntPtr jnienv, IntPtr native__this, int newMode)
        {
            global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.MarkerDisplayMode = newMode;
        }

        /// <summary>
        /// Integer display mode passed unchanged to and from Java. Its allowed values are defined
        /// on the Java side.
        /// </summary>
        public virtual unsafe int MarkerDisplayMode
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='getMarkerDisplayMode' and count(parameter)=0]"
            [Register("getMarkerDisplayMode", "()I", "GetGetMarkerDisplayModeHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualInt32Method("getMarkerDisplayMode.()I", this, null);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='org.quanelio.ararat.view']/class[@name='CrosswordView']/method[@name='setMarkerDisplayMode' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("setMarkerDisplayMode", "(I)V", "GetSetMarkerDisplayMode_IHandler")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setMarkerDisplayMode.(I)V", this, __args);
            }
        }

        /// <summary>
        /// Connector for getMaxBitmapSize. n_GetMaxBitmapSize reads the MaxBitmapSize property of
        /// the managed peer.
        /// </summary>
        private static Delegate GetGetMaxBitmapSizeHandler()
        {
            if (cb_getMaxBitmapSize == null)
                cb_getMaxBitmapSize = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetMaxBitmapSize);
            return cb_getMaxBitmapSize;
        }

        private static int n_GetMaxBitmapSize(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).MaxBitmapSize;
        }

        /// <summary>
        /// Connector for setMaxBitmapSize. The _I suffix marks its single int parameter.
        /// </summary>
        private static Delegate GetSetMaxBitmapSize_IHandler()
        {
            if (cb_setMaxBitmapSize_I == null)
                cb_setMaxBitmapSize_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetMaxBitmapSize_I);
            return cb_setMaxBitmapSize_I;
        }

        /// <summary>
        /// maxBitmapSize arrives as the raw Java int and is assigned through the managed property
        /// without any bounds check.
        /// </summary>
        private static void n_SetMaxBitmapSize_I(IntPtr jnienv, IntPtr native__this, int maxBitmapSize)
        {
            global::Org.Quanelio.Ararat.View.CrosswordView __this = global::Java.Lang.Object.GetObject<global::Org.Quanelio.Ararat.View.CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.MaxBitmapSize = maxBitmapSize;
        }
    }
}
