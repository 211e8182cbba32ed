/*
 * Exposes a Java view's rendering, scaling and scrolling state to managed code through JNI. Each
 * public virtual property forwards to the Java getter or setter named in its Register attribute.
 * It looks that method up through _members by a "name.descriptor" key and passes any argument in a
 * one-slot stackalloc array. Each Get...Handler method lazily builds and caches a delegate around
 * an n_ callback, and Java calls that callback so a managed override of the property is reached
 * from Java. The callback resolves the managed peer from the native this handle and reads or
 * writes the same property, while ownership flags on each object reference decide which side
 * releases it.
 */
using System;

using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Runtime;
using Java.Interop;
using Android.Graphics;
using Android.Text;

namespace Org.Quanelio.Ararat.View
{
    public partial class CrosswordView : Android.Views.View, Android.Views.View.IOnKeyListener
    {
        /// <summary>
        /// Int value read and written on the Java object through the descriptors "()I" and "(I)V";
        /// both accessors make virtual calls, so a Java-side override of getMaxBitmapSize or
        /// setMaxBitmapSize is what runs.
        /// </summary>
        public virtual unsafe int MaxBitmapSize
        {
            // The third Register argument names the static method the runtime calls to obtain the
            // callback delegate when a managed subclass overrides this getter, so that name must
            // match a method of this class exactly.
            [Register("getMaxBitmapSize", "()I", "GetGetMaxBitmapSizeHandler")]
            get
            {
                // The argument pointer can be null because the descriptor "()I" declares no
                // parameters; the int comes back by value with no reference to release.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getMaxBitmapSize.()I", this, null);
            }
            [Register("setMaxBitmapSize", "(I)V", "GetSetMaxBitmapSize_IHandler")]
            set
            {
                // stackalloc keeps the one argument on the stack for the duration of the call, and
                // the slot count must equal the single parameter in "(I)V".
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setMaxBitmapSize.(I)V", this, args);
            }
        }

        /// <summary>
        /// After the first call this returns the same cached delegate every time, so the runtime
        /// keeps one stable delegate alive for the native method it registers.
        /// </summary>
        private static Delegate GetGetNumberTextHeightHandler()
        {
            if (cb_getNumberTextHeight == null)
                cb_getNumberTextHeight = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_F(n_GetNumberTextHeight));
            return cb_getNumberTextHeight;
        }

        /// <summary>
        /// Entry point Java uses for getNumberTextHeight when a managed override exists; jnienv and
        /// native__this arrive as raw pointers from the JVM.
        /// </summary>
        private static float n_GetNumberTextHeight(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer leaves the this reference owned by the JVM, so the lookup neither
            // deletes nor keeps it; reading the managed property lets a managed override supply
            // the float returned to Java.
            return Java.Lang.Object.GetObject<CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).NumberTextHeight;
        }

        /// <summary>
        /// Read-only float; no setter is bound, so the value can only change on the Java side.
        /// </summary>
        public virtual unsafe float NumberTextHeight
        {
            [Register("getNumberTextHeight", "()F", "GetGetNumberTextHeightHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualSingleMethod("getNumberTextHeight.()F", this, null);
            }
        }

        /// <summary>
        /// Same lazy cache pattern as the number text height handler, here for getNumberTextPadding
        /// with a float return.
        /// </summary>
        private static Delegate GetGetNumberTextPaddingHandler()
        {
            if (cb_getNumberTextPadding == null)
                cb_getNumberTextPadding = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_F(n_GetNumberTextPadding));
            return cb_getNumberTextPadding;
        }

        private static float n_GetNumberTextPadding(IntPtr jnienv, IntPtr native__this)
        {
            // The float is returned by value, so no JNI reference is created or released on this
            // path.
            return Java.Lang.Object.GetObject<CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).NumberTextPadding;
        }

        /// <summary>
        /// Read-only float forwarded to getNumberTextPadding with the descriptor "()F".
        /// </summary>
        public virtual unsafe float NumberTextPadding
        {
            [Register("getNumberTextPadding", "()F", "GetGetNumberTextPaddingHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualSingleMethod("getNumberTextPadding.()F", this, null);
            }
        }

        /// <summary>
        /// Caches a delegate whose type returns a pointer, because a Java String crosses JNI as an
        /// object reference and not by value.
        /// </summary>
        private static Delegate GetGetPathToImageHandler()
        {
            if (cb_getPathToImage == null)
                cb_getPathToImage = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetPathToImage));
            return cb_getPathToImage;
        }

        private static IntPtr n_GetPathToImage(IntPtr jnienv, IntPtr native__this)
        {
            // JNIEnv.NewString builds a new local reference to a Java copy of the managed string;
            // returning it hands that reference to the JVM as the method result.
            return JNIEnv.NewString(Java.Lang.Object.GetObject<CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).PathToImage);
        }

        /// <summary>
        /// Setter handler for a String argument; the delegate shape is two pointers plus one object
        /// handle, returning void.
        /// </summary>
        private static Delegate GetSetPathToImage_Ljava_lang_String_Handler()
        {
            if (cb_setPathToImage_Ljava_lang_String_ == null)
                cb_setPathToImage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_V(n_SetPathToImage_Ljava_lang_String_));
            return cb_setPathToImage_Ljava_lang_String_;
        }

        /// <summary>
        /// Callback Java runs for setPathToImage when a managed override exists, converting the
        /// incoming Java String before assigning the managed property.
        /// </summary>
        private static void n_SetPathToImage_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_path)
        {
            var view = Java.Lang.Object.GetObject<CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer because the caller still owns native_path; GetString copies the
            // characters into a managed string without deleting the reference.
            var path = JNIEnv.GetString(native_path, JniHandleOwnership.DoNotTransfer);
            // Assigning through the virtual property reaches any managed override rather than
            // calling the Java setter directly.
            view.PathToImage = path;
        }

        /// <summary>
        /// String value held on the Java object; each read builds a new managed string, so two
        /// reads are equal in value but need not be the same instance.
        /// </summary>
        public virtual unsafe string PathToImage
        {
            [Register("getPathToImage", "()Ljava/lang/String;", "GetGetPathToImageHandler")]
            get
            {
                // The result is a local reference to the Java String returned by getPathToImage.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getPathToImage.()Ljava/lang/String;", this, null);
                // TransferLocalRef makes GetString release the local reference after copying, so
                // repeated reads do not pile up entries in the JNI local reference table.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setPathToImage", "(Ljava/lang/String;)V", "GetSetPathToImage_Ljava_lang_String_Handler")]
            set
            {
                // JNI passes objects only as references, so a Java String is built from the
                // managed value before the call, and the try block that follows guarantees its
                // release.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // The IntPtr overload stores the reference in the jvalue's object slot, which
                    // matches the L...; parameter in the descriptor.
                    args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setPathToImage.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    // Runs even when the Java setter throws, so the local reference is always
                    // freed; if the Java side stores the string it holds its own reference and is
                    // unaffected.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Lazy cache for the getPuzzleBitmap callback delegate, which returns an object handle.
        /// </summary>
        private static Delegate GetGetPuzzleBitmapHandler()
        {
            if (cb_getPuzzleBitmap == null)
                cb_getPuzzleBitmap = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetPuzzleBitmap));
            return cb_getPuzzleBitmap;
        }

        private static IntPtr n_GetPuzzleBitmap(IntPtr jnienv, IntPtr native__this)
        {
            // ToLocalJniHandle yields a new local reference to the Java peer behind the managed
            // Bitmap, which the JVM takes over as the return value.
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).PuzzleBitmap);
        }

        /// <summary>
        /// Lazy cache for the setPuzzleBitmap callback delegate, taking one object handle.
        /// </summary>
        private static Delegate GetSetPuzzleBitmap_Landroid_graphics_Bitmap_Handler()
        {
            if (cb_setPuzzleBitmap_Landroid_graphics_Bitmap_ == null)
                cb_setPuzzleBitmap_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_V(n_SetPuzzleBitmap_Landroid_graphics_Bitmap_));
            return cb_setPuzzleBitmap_Landroid_graphics_Bitmap_;
        }

        private static void n_SetPuzzleBitmap_Landroid_graphics_Bitmap_(IntPtr jnienv, IntPtr native__this, IntPtr native_b)
        {
            var view = Java.Lang.Object.GetObject<CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer leaves native_b owned by the caller; GetObject returns a managed
            // wrapper for that Java Bitmap, reusing an existing peer when one is registered.
            var bitmap = Java.Lang.Object.GetObject<Bitmap>(native_b, JniHandleOwnership.DoNotTransfer);
            view.PuzzleBitmap = bitmap;
        }

        /// <summary>
        /// Bitmap held by the Java view; reads return a wrapper over the Java object the getter
        /// returns, not a managed copy of its pixels.
        /// </summary>
        public virtual unsafe Bitmap PuzzleBitmap
        {
            [Register("getPuzzleBitmap", "()Landroid/graphics/Bitmap;", "GetGetPuzzleBitmapHandler")]
            get
            {
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getPuzzleBitmap.()Landroid/graphics/Bitmap;", this, null);
                // TransferLocalRef hands the local reference to the wrapper lookup, which releases
                // it once a managed peer is found or created.
                return Java.Lang.Object.GetObject<Bitmap>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setPuzzleBitmap", "(Landroid/graphics/Bitmap;)V", "GetSetPuzzleBitmap_Landroid_graphics_Bitmap_Handler")]
            set
            {
                // The try/finally exists only so the KeepAlive in the finally block runs after the
                // call whether or not Java throws.
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // A null Bitmap is sent as IntPtr.Zero, which Java receives as null; otherwise
                    // the peer's existing handle is passed directly, so no new reference is
                    // created and none needs deleting.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setPuzzleBitmap.(Landroid/graphics/Bitmap;)V", this, args);
                }
                finally
                {
                    // Keeps value reachable until the Java call has returned, so the collector
                    // cannot finalize the wrapper and drop the handle that args[0] still points
                    // at.
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Lazy cache for the getPuzzleCanvas callback delegate; same object-return shape as the
        /// bitmap getter.
        /// </summary>
        private static Delegate GetGetPuzzleCanvasHandler()
        {
            if (cb_getPuzzleCanvas == null)
                cb_getPuzzleCanvas = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetPuzzleCanvas));
            return cb_getPuzzleCanvas;
        }

        private static IntPtr n_GetPuzzleCanvas(IntPtr jnienv, IntPtr native__this)
        {
            // Returns a fresh local reference to the Canvas peer read from the managed property,
            // for the JVM to own.
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).PuzzleCanvas);
        }

        /// <summary>
        /// Lazy cache for the setPuzzleCanvas callback delegate, taking one Canvas handle.
        /// </summary>
        private static Delegate GetSetPuzzleCanvas_Landroid_graphics_Canvas_Handler()
        {
            if (cb_setPuzzleCanvas_Landroid_graphics_Canvas_ == null)
                cb_setPuzzleCanvas_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_V(n_SetPuzzleCanvas_Landroid_graphics_Canvas_));
            return cb_setPuzzleCanvas_Landroid_graphics_Canvas_;
        }

        private static void n_SetPuzzleCanvas_Landroid_graphics_Canvas_(IntPtr jnienv, IntPtr native__this, IntPtr native_c)
        {
            var view = Java.Lang.Object.GetObject<CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Canvas handle stays owned by the caller because of DoNotTransfer, and only a
            // managed wrapper is obtained here.
            var canvas = Java.Lang.Object.GetObject<Canvas>(native_c, JniHandleOwnership.DoNotTransfer);
            view.PuzzleCanvas = canvas;
        }

        /// <summary>
        /// Canvas held by the Java view; the setter follows the same null and lifetime handling as
        /// PuzzleBitmap.
        /// </summary>
        public virtual unsafe Canvas PuzzleCanvas
        {
            [Register("getPuzzleCanvas", "()Landroid/graphics/Canvas;", "GetGetPuzzleCanvasHandler")]
            get
            {
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getPuzzleCanvas.()Landroid/graphics/Canvas;", this, null);
                return Java.Lang.Object.GetObject<Canvas>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setPuzzleCanvas", "(Landroid/graphics/Canvas;)V", "GetSetPuzzleCanvas_Landroid_graphics_Canvas_Handler")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // Null maps to IntPtr.Zero, so clearing the canvas from managed code passes a
                    // Java null.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setPuzzleCanvas.(Landroid/graphics/Canvas;)V", this, args);
                }
                finally
                {
                    // Same reason as for the bitmap setter: the wrapper must outlive the JNI call
                    // that uses its handle.
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Lazy cache for the getPuzzleHeight callback delegate, which returns an int by value.
        /// </summary>
        private static Delegate GetGetPuzzleHeightHandler()
        {
            if (cb_getPuzzleHeight == null)
                cb_getPuzzleHeight = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_I(n_GetPuzzleHeight));
            return cb_getPuzzleHeight;
        }

        private static int n_GetPuzzleHeight(IntPtr jnienv, IntPtr native__this)
        {
            // The int comes straight from the managed property, so a managed override decides the
            // height Java sees.
            return Java.Lang.Object.GetObject<CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).PuzzleHeight;
        }

        /// <summary>
        /// Read-only int forwarded to getPuzzleHeight with the descriptor "()I".
        /// </summary>
        public virtual unsafe int PuzzleHeight
        {
            [Register("getPuzzleHeight", "()I", "GetGetPuzzleHeightHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualInt32Method("getPuzzleHeight.()I", this, null);
            }
        }

        /// <summary>
        /// Lazy cache for the getPuzzleRect callback delegate, which returns a RectF handle.
        /// </summary>
        private static Delegate GetGetPuzzleRectHandler()
        {
            if (cb_getPuzzleRect == null)
                cb_getPuzzleRect = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetPuzzleRect));
            return cb_getPuzzleRect;
        }

        private static IntPtr n_GetPuzzleRect(IntPtr jnienv, IntPtr native__this)
        {
            // Hands Java a new local reference to the RectF peer from the managed property.
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).PuzzleRect);
        }

        /// <summary>
        /// The returned wrapper refers to whatever RectF object the Java getter returns, and this
        /// code makes no managed copy of it.
        /// </summary>
        public virtual unsafe RectF PuzzleRect
        {
            [Register("getPuzzleRect", "()Landroid/graphics/RectF;", "GetGetPuzzleRectHandler")]
            get
            {
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getPuzzleRect.()Landroid/graphics/RectF;", this, null);
                return Java.Lang.Object.GetObject<RectF>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Lazy cache for the getPuzzleWidth callback delegate, which returns an int by value.
        /// </summary>
        private static Delegate GetGetPuzzleWidthHandler()
        {
            if (cb_getPuzzleWidth == null)
                cb_getPuzzleWidth = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_I(n_GetPuzzleWidth));
            return cb_getPuzzleWidth;
        }

        private static int n_GetPuzzleWidth(IntPtr jnienv, IntPtr native__this)
        {
            // Mirrors the height callback: the width comes from the managed property and goes back
            // as a plain int.
            return Java.Lang.Object.GetObject<CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).PuzzleWidth;
        }

        /// <summary>
        /// Read-only int forwarded to getPuzzleWidth with the descriptor "()I".
        /// </summary>
        public virtual unsafe int PuzzleWidth
        {
            [Register("getPuzzleWidth", "()I", "GetGetPuzzleWidthHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualInt32Method("getPuzzleWidth.()I", this, null);
            }
        }

        /// <summary>
        /// Lazy cache for the getQuestionScanwordTextSize callback delegate, which returns a float.
        /// </summary>
        private static Delegate GetGetQuestionScanwordTextSizeHandler()
        {
            if (cb_getQuestionScanwordTextSize == null)
                cb_getQuestionScanwordTextSize = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_F(n_GetQuestionScanwordTextSize));
            return cb_getQuestionScanwordTextSize;
        }

        private static float n_GetQuestionScanwordTextSize(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).QuestionScanwordTextSize;
        }

        /// <summary>
        /// Lazy cache for the setter callback; its delegate shape adds one float to the two
        /// pointers and returns void.
        /// </summary>
        private static Delegate GetSetQuestionScanwordTextSize_FHandler()
        {
            if (cb_setQuestionScanwordTextSize_F == null)
                cb_setQuestionScanwordTextSize_F = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPF_V(n_SetQuestionScanwordTextSize_F));
            return cb_setQuestionScanwordTextSize_F;
        }

        /// <summary>
        /// The float parameter arrives by value from JNI, so unlike the object setters no
        /// conversion or reference ownership is involved.
        /// </summary>
        private static void n_SetQuestionScanwordTextSize_F(IntPtr jnienv, IntPtr native__this, float mQuestionScanwordTextSize)
        {
            Java.Lang.Object.GetObject<CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).QuestionScanwordTextSize = mQuestionScanwordTextSize;
        }

        /// <summary>
        /// Float read and written through "()F" and "(F)V"; this code applies no range check, so
        /// any float, including zero or negative, reaches Java unchanged.
        /// </summary>
        public virtual unsafe float QuestionScanwordTextSize
        {
            [Register("getQuestionScanwordTextSize", "()F", "GetGetQuestionScanwordTextSizeHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualSingleMethod("getQuestionScanwordTextSize.()F", this, null);
            }
            [Register("setQuestionScanwordTextSize", "(F)V", "GetSetQuestionScanwordTextSize_FHandler")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // The float overload of JniArgumentValue fills the float slot that the F in the
                // descriptor expects.
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setQuestionScanwordTextSize.(F)V", this, args);
            }
        }

        /// <summary>
        /// Lazy cache for the getRenderScale callback delegate, which returns a float.
        /// </summary>
        private static Delegate GetGetRenderScaleHandler()
        {
            if (cb_getRenderScale == null)
                cb_getRenderScale = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_F(n_GetRenderScale));
            return cb_getRenderScale;
        }

        private static float n_GetRenderScale(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).RenderScale;
        }

        /// <summary>
        /// Lazy cache for the setRenderScale callback delegate, which takes one float.
        /// </summary>
        private static Delegate GetSetRenderScale_FHandler()
        {
            if (cb_setRenderScale_F == null)
                cb_setRenderScale_F = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPF_V(n_SetRenderScale_F));
            return cb_setRenderScale_F;
        }

        private static void n_SetRenderScale_F(IntPtr jnienv, IntPtr native__this, float scale)
        {
            // Assigns through the virtual property so a managed override sees every scale Java
            // sets.
            Java.Lang.Object.GetObject<CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).RenderScale = scale;
        }

        /// <summary>
        /// Float scale value held by the Java view; the setter forwards the value to setRenderScale
        /// unchanged, without clamping.
        /// </summary>
        public virtual unsafe float RenderScale
        {
            [Register("getRenderScale", "()F", "GetGetRenderScaleHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualSingleMethod("getRenderScale.()F", this, null);
            }
            [Register("setRenderScale", "(F)V", "GetSetRenderScale_FHandler")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setRenderScale.(F)V", this, args);
            }
        }

        /// <summary>
        /// Lazy cache for the getRenderTask callback delegate, which returns an AsyncTask handle.
        /// </summary>
        private static Delegate GetGetRenderTaskHandler()
        {
            if (cb_getRenderTask == null)
                cb_getRenderTask = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetRenderTask));
            return cb_getRenderTask;
        }

        private static IntPtr n_GetRenderTask(IntPtr jnienv, IntPtr native__this)
        {
            // Returns a new local reference to the AsyncTask peer, which the JVM owns after the
            // return.
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).RenderTask);
        }

        /// <summary>
        /// Read-only; it returns a wrapper over the AsyncTask object the Java getter hands back,
        /// typed as the non-generic AsyncTask.
        /// </summary>
        public virtual unsafe AsyncTask RenderTask
        {
            [Register("getRenderTask", "()Landroid/os/AsyncTask;", "GetGetRenderTaskHandler")]
            get
            {
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getRenderTask.()Landroid/os/AsyncTask;", this, null);
                return Java.Lang.Object.GetObject<AsyncTask>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Lazy cache for the getRendererLock callback delegate, which returns a plain Java object
        /// handle.
        /// </summary>
        private static Delegate GetGetRendererLockHandler()
        {
            if (cb_getRendererLock == null)
                cb_getRendererLock = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetRendererLock));
            return cb_getRendererLock;
        }

        private static IntPtr n_GetRendererLock(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).RendererLock);
        }

        /// <summary>
        /// Exposed as Java.Lang.Object; a C# lock statement on this wrapper takes a CLR monitor,
        /// which is separate from the JVM monitor that Java synchronized blocks on the same object
        /// use.
        /// </summary>
        public virtual unsafe Java.Lang.Object RendererLock
        {
            [Register("getRendererLock", "()Ljava/lang/Object;", "GetGetRendererLockHandler")]
            get
            {
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getRendererLock.()Ljava/lang/Object;", this, null);
                return Java.Lang.Object.GetObject<Java.Lang.Object>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Lazy cache for the getSCQuestionTextRect callback delegate, which returns a RectF
        /// handle.
        /// </summary>
        private static Delegate GetGetSCQuestionTextRectHandler()
        {
            if (cb_getSCQuestionTextRect == null)
                cb_getSCQuestionTextRect = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetSCQuestionTextRect));
            return cb_getSCQuestionTextRect;
        }

        private static IntPtr n_GetSCQuestionTextRect(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SCQuestionTextRect);
        }

        /// <summary>
        /// Read-only RectF obtained from getSCQuestionTextRect; as with PuzzleRect, no managed copy
        /// is made here.
        /// </summary>
        public virtual unsafe RectF SCQuestionTextRect
        {
            [Register("getSCQuestionTextRect", "()Landroid/graphics/RectF;", "GetGetSCQuestionTextRectHandler")]
            get
            {
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getSCQuestionTextRect.()Landroid/graphics/RectF;", this, null);
                return Java.Lang.Object.GetObject<RectF>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The Java method is getScQuestionTextPaint, cased differently from getSCQuestionTextRect,
        /// and every key and Register name here must match the Java name exactly, case included.
        /// </summary>
        private static Delegate GetGetScQuestionTextPaintHandler()
        {
            if (cb_getScQuestionTextPaint == null)
                cb_getScQuestionTextPaint = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetScQuestionTextPaint));
            return cb_getScQuestionTextPaint;
        }

        private static IntPtr n_GetScQuestionTextPaint(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ScQuestionTextPaint);
        }

        /// <summary>
        /// Read-only TextPaint wrapper over the object returned by getScQuestionTextPaint.
        /// </summary>
        public virtual unsafe TextPaint ScQuestionTextPaint
        {
            [Register("getScQuestionTextPaint", "()Landroid/text/TextPaint;", "GetGetScQuestionTextPaintHandler")]
            get
            {
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getScQuestionTextPaint.()Landroid/text/TextPaint;", this, null);
                return Java.Lang.Object.GetObject<TextPaint>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Lazy cache for the getScaleDetector callback delegate, which returns a
        /// ScaleGestureDetector handle.
        /// </summary>
        private static Delegate GetGetScaleDetectorHandler()
        {
            if (cb_getScaleDetector == null)
                cb_getScaleDetector = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetScaleDetector));
            return cb_getScaleDetector;
        }

        private static IntPtr n_GetScaleDetector(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ScaleDetector);
        }

        /// <summary>
        /// Read-only; it returns a wrapper over the ScaleGestureDetector object that
        /// getScaleDetector returns.
        /// </summary>
        public virtual unsafe ScaleGestureDetector ScaleDetector
        {
            [Register("getScaleDetector", "()Landroid/view/ScaleGestureDetector;", "GetGetScaleDetectorHandler")]
            get
            {
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getScaleDetector.()Landroid/view/ScaleGestureDetector;", this, null);
                return Java.Lang.Object.GetObject<ScaleGestureDetector>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Lazy cache for the getScaleInProgress callback delegate, whose shape returns a bool to
        /// match the Z descriptor.
        /// </summary>
        private static Delegate GetGetScaleInProgressHandler()
        {
            if (cb_getScaleInProgress == null)
                cb_getScaleInProgress = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_Z(n_GetScaleInProgress));
            return cb_getScaleInProgress;
        }

        private static bool n_GetScaleInProgress(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ScaleInProgress;
        }

        /// <summary>
        /// Lazy cache for the setter callback, which takes one bool after the two pointers.
        /// </summary>
        private static Delegate GetSetScaleInProgress_ZHandler()
        {
            if (cb_setScaleInProgress_Z == null)
                cb_setScaleInProgress_Z = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPZ_V(n_SetScaleInProgress_Z));
            return cb_setScaleInProgress_Z;
        }

        private static void n_SetScaleInProgress_Z(IntPtr jnienv, IntPtr native__this, bool value)
        {
            // Assigning through the property lets a managed override see each change Java makes to
            // this flag.
            Java.Lang.Object.GetObject<CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ScaleInProgress = value;
        }

        /// <summary>
        /// Boolean state carried over "()Z" and "(Z)V"; every read and write crosses JNI to the
        /// Java object.
        /// </summary>
        public virtual unsafe bool ScaleInProgress
        {
            [Register("getScaleInProgress", "()Z", "GetGetScaleInProgressHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("getScaleInProgress.()Z", this, null);
            }
            [Register("setScaleInProgress", "(Z)V", "GetSetScaleInProgress_ZHandler")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // The bool overload of JniArgumentValue fills the boolean slot that Z expects.
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setScaleInProgress.(Z)V", this, args);
            }
        }

        /// <summary>
        /// Lazy cache for the getScaleStart callback delegate, which returns a float.
        /// </summary>
        private static Delegate GetGetScaleStartHandler()
        {
            if (cb_getScaleStart == null)
                cb_getScaleStart = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_F(n_GetScaleStart));
            return cb_getScaleStart;
        }

        private static float n_GetScaleStart(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ScaleStart;
        }

        /// <summary>
        /// Lazy cache for the setScaleStart callback delegate, which takes one float.
        /// </summary>
        private static Delegate GetSetScaleStart_FHandler()
        {
            if (cb_setScaleStart_F == null)
                cb_setScaleStart_F = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPF_V(n_SetScaleStart_F));
            return cb_setScaleStart_F;
        }

        private static void n_SetScaleStart_F(IntPtr jnienv, IntPtr native__this, float v)
        {
            Java.Lang.Object.GetObject<CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ScaleStart = v;
        }

        /// <summary>
        /// Float read and written through "()F" and "(F)V"; this code passes any value through to
        /// Java without checking it.
        /// </summary>
        public virtual unsafe float ScaleStart
        {
            [Register("getScaleStart", "()F", "GetGetScaleStartHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualSingleMethod("getScaleStart.()F", this, null);
            }
            [Register("setScaleStart", "(F)V", "GetSetScaleStart_FHandler")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setScaleStart.(F)V", this, args);
            }
        }

        /// <summary>
        /// Lazy cache for the getScaledDensity callback delegate, which returns a float.
        /// </summary>
        private static Delegate GetGetScaledDensityHandler()
        {
            if (cb_getScaledDensity == null)
                cb_getScaledDensity = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_F(n_GetScaledDensity));
            return cb_getScaledDensity;
        }

        private static float n_GetScaledDensity(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ScaledDensity;
        }

        /// <summary>
        /// Read-only float forwarded to getScaledDensity; no setter is bound here.
        /// </summary>
        public virtual unsafe float ScaledDensity
        {
            [Register("getScaledDensity", "()F", "GetGetScaledDensityHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualSingleMethod("getScaledDensity.()F", this, null);
            }
        }

        /// <summary>
        /// Lazy cache for the getScroller callback delegate, which returns a Scroller handle.
        /// </summary>
        private static Delegate GetGetScrollerHandler()
        {
            if (cb_getScroller == null)
                cb_getScroller = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetScroller));
            return cb_getScroller;
        }

        private static IntPtr n_GetScroller(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Scroller);
        }

        /// <summary>
        /// Read-only; it returns a wrapper over the Scroller object that getScroller returns.
        /// </summary>
        public virtual unsafe Scroller Scroller
        {
            [Register("getScroller", "()Landroid/widget/Scroller;", "GetGetScrollerHandler")]
            get
            {
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getScroller.()Landroid/widget/Scroller;", this, null);
                return Java.Lang.Object.GetObject<Scroller>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Lazy cache for the getSelectedCell callback delegate, whose shape returns an int by
        /// value.
        /// </summary>
        private static Delegate GetGetSelectedCellHandler()
        {
            if (cb_getSelectedCell == null)
                cb_getSelectedCell = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_I(n_GetSelectedCell));
            return cb_getSelectedCell;
        }

        /// <summary>
        /// Java calls this for getSelectedCell; it returns the int read from the managed
        /// SelectedCell property of the peer found through native__this.
        /// </summary>
        private static int n_GetSelectedCell(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SelectedCell;
        }
    }
}
