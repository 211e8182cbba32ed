/*
 * Lets C# code drive a Java crossword-drawing Android view through JNI, in both directions. Calls
 * from C# go through _members. The constructors create the Java object and bind this managed peer
 * to it. The properties call the matching Java getter or setter, looked up by a "name.(signature)"
 * key, and the field properties read or write Java fields directly. Calls from Java come back
 * through the static n_ methods, each reached by a delegate that its Get…Handler method builds
 * once and caches in a cb_ field. Those methods find the managed peer for the Java object and
 * forward to the virtual member, so a C# override answers calls made from Java.
 */
namespace Org.Quanelio.Ararat.View
{
	using System;
	using System.Collections;
	using System.Collections.Generic;

	using Android.Content;
	using Android.Content.Res;
	using Android.Graphics;
	using Android.Graphics.Drawables;
	using Android.Runtime;
	using Android.Text;
	using Android.Util;
	using Android.Views;
	using Android.Views.Animations;
	using Android.Views.InputMethods;
	using Android.Widget;
	using Android.OS;
	using Android.Media;

	using Java.Interop;
	using Java.Lang;
	using Java.Util;

	using Org.Quanelio.Ararat.Core;
	
	/// <summary>
	/// A view which draws a crossword puzzle on the screen
	/// </summary>
	[Android.Runtime.Register("org/quanelio/ararat/view/CrosswordView", DoNotGenerateAcw = true)]
	public partial class CrosswordView : View, View.IOnKeyListener
	{
		#region Callbacks

		/// <summary>
		/// Each cb_ field caches the delegate that one Get…Handler method creates on first request.
		/// The Register attribute on a member names that handler, so the delegate is built at most
		/// once per callback and then reused for every instance. The suffix after the Java name
		/// encodes the parameter types, which keeps overloads such as calculateCrosswordHeight and
		/// calculateCrosswordHeight_I apart.
		/// </summary>
		private static System.Delegate cb_getAnserTextPaint;
		private static System.Delegate cb_getAnswerTextColor;
		private static System.Delegate cb_getAnswerTextPaint;
		private static System.Delegate cb_getAnswerTextRect;
		private static System.Delegate cb_getAnswerTextSize;
		private static System.Delegate cb_getAnswerTypeface;
		private static System.Delegate cb_setAnswerTypeface_Landroid_graphics_Typeface_;
		private static System.Delegate cb_getCellFillPaint;
		private static System.Delegate cb_getCellSize;
		private static System.Delegate cb_getCellStrokePaint;
		private static System.Delegate cb_getCenterBitmapImage;
		private static System.Delegate cb_getCenterImagePaint;
		private static System.Delegate cb_getContentRect;
		private static System.Delegate cb_getCrossword;
		private static System.Delegate cb_setCrossword_Lorg_quanelio_ararat_core_Crossword_;
		private static System.Delegate cb_getDelightedStrokePaint;
		private static System.Delegate cb_getDisabledAllEvent;
		private static System.Delegate cb_isEditable;
		private static System.Delegate cb_setEditable_Z;
		private static System.Delegate cb_getExtraLineOnBrgerPaint;
		private static System.Delegate cb_getFirstInit;
		private static System.Delegate cb_setFirstInit_Z;
		private static System.Delegate cb_getFooterRect;
		private static System.Delegate cb_getIgnoreZoom;
		private static System.Delegate cb_setIgnoreZoom_Z;
		private static System.Delegate cb_getInputMode;
		private static System.Delegate cb_setInputMode_I;
		private static System.Delegate cb_isSolved;
		private static System.Delegate cb_getIsZooming;
		private static System.Delegate cb_setIsZooming_Z;
		private static System.Delegate cb_getLinePaint;
		private static System.Delegate cb_getLineRect;
		private static System.Delegate cb_getLockTap;
		private static System.Delegate cb_setLockTap_Z;
		private static System.Delegate cb_getMarkerDisplayMode;
		private static System.Delegate cb_setMarkerDisplayMode_I;
		private static System.Delegate cb_getMaxBitmapSize;
		private static System.Delegate cb_setMaxBitmapSize_I;
		private static System.Delegate cb_getNumberTextHeight;
		private static System.Delegate cb_getNumberTextPadding;
		private static System.Delegate cb_getPathToImage;
		private static System.Delegate cb_setPathToImage_Ljava_lang_String_;
		private static System.Delegate cb_getPuzzleBitmap;
		private static System.Delegate cb_setPuzzleBitmap_Landroid_graphics_Bitmap_;
		private static System.Delegate cb_getPuzzleCanvas;
		private static System.Delegate cb_setPuzzleCanvas_Landroid_graphics_Canvas_;
		private static System.Delegate cb_getPuzzleHeight;
		private static System.Delegate cb_getPuzzleRect;
		private static System.Delegate cb_getPuzzleWidth;
		private static System.Delegate cb_getQuestionScanwordTextSize;
		private static System.Delegate cb_setQuestionScanwordTextSize_F;
		private static System.Delegate cb_getRenderScale;
		private static System.Delegate cb_setRenderScale_F;
		private static System.Delegate cb_getRenderTask;
		private static System.Delegate cb_getRendererLock;
		private static System.Delegate cb_getSCQuestionTextRect;
		private static System.Delegate cb_getScQuestionTextPaint;
		private static System.Delegate cb_getScaleDetector;
		private static System.Delegate cb_getScaleInProgress;
		private static System.Delegate cb_setScaleInProgress_Z;
		private static System.Delegate cb_getScaleStart;
		private static System.Delegate cb_setScaleStart_F;
		private static System.Delegate cb_getScaledDensity;
		private static System.Delegate cb_getScroller;
		private static System.Delegate cb_getSelectedCell;
		private static System.Delegate cb_getSelectedCellFillPaint;
		private static System.Delegate cb_getSelectedWord;
		private static System.Delegate cb_getSelectedWordFillPaint;
		private static System.Delegate cb_getSelection;
		private static System.Delegate cb_getSolvedTextColor;
		private static System.Delegate cb_getState;
		private static System.Delegate cb_getStateChangeListener;
		private static System.Delegate cb_getTempRect;
		private static System.Delegate cb_getTempRectSC;
		private static System.Delegate cb_getTitlePaint;
		private static System.Delegate cb_getTitleRect;
		private static System.Delegate cb_getTranslationBounds;
		private static System.Delegate cb_getTransparentPaint;
		private static System.Delegate cb_getUndoMode;
		private static System.Delegate cb_setUndoMode_I;
		private static System.Delegate cb_getZoomer;
		/// <summary>
		/// Callback slots for Java methods, as opposed to getters and setters. The suffix spells
		/// out the argument types, for example _IIII for four ints and _Z for a boolean.
		/// </summary>
		private static System.Delegate cb_FixWrongCharAtWord_Lorg_quanelio_ararat_core_Crossword_Word_;
		private static System.Delegate cb_GetWordValues_IIII;
		private static System.Delegate cb_OnDestroy_Z;
		private static System.Delegate cb_SetCellDefaultPosition_Lorg_quanelio_ararat_core_Crossword_Word_;
		private static System.Delegate cb_SetCellPosition_Lorg_quanelio_ararat_core_Crossword_Word_I;
		private static System.Delegate cb_SetLanguageDictionary_Ljava_util_HashMap_;
		private static System.Delegate cb_SetScaleDefault_F;
		private static System.Delegate cb_calculateCrosswordHeight;
		private static System.Delegate cb_calculateCrosswordHeight_I;
		private static System.Delegate cb_calculateCrosswordWidth;
		private static System.Delegate cb_calculateCrosswordWidth_I;
		private static System.Delegate cb_checkIfContainsTheSameCell_arrayLorg_quanelio_ararat_core_Crossword_Cell_Lorg_quanelio_ararat_view_Cell_;
		private static System.Delegate cb_checkWordFillword_Ljava_util_ArrayList_;
		private static System.Delegate cb_checkWordFillword_Ljava_util_ArrayList_Lorg_quanelio_ararat_core_Crossword_Word_;
		private static System.Delegate cb_clearBitmap;
		private static System.Delegate cb_clearSelectedFillwords;
		private static System.Delegate cb_clearWord;
		private static System.Delegate cb_clearWordWithoutCrossedWords_Lorg_quanelio_ararat_core_Crossword_Word_;
		private static System.Delegate cb_constrainScaling;
		private static System.Delegate cb_constrainTranslation;
		private static System.Delegate cb_coordinatesCell_I;
		private static System.Delegate cb_coordinatesCellColumnWithOffset_I;
		private static System.Delegate cb_coordinatesCellRowWithOffset_I;
		private static System.Delegate cb_defaultZoom;
		private static System.Delegate cb_findError;
		private static System.Delegate cb_findErrorVisibility;
		private static System.Delegate cb_findFillwordError;
		private static System.Delegate cb_findFillwordError_Lorg_quanelio_ararat_core_Crossword_Word_;
		private static System.Delegate cb_findWordByTemporaryValue_Ljava_lang_String_;
		private static System.Delegate cb_getCellContents_Lorg_quanelio_ararat_core_Crossword_Word_I;
		private static System.Delegate cb_getCellRect_Lorg_quanelio_ararat_core_Crossword_Word_I;
		private static System.Delegate cb_getCellsForWord_Lorg_quanelio_ararat_core_Crossword_Word_;
		private static System.Delegate cb_getValuesFromWord_Lorg_quanelio_ararat_core_Crossword_Word_;
		private static System.Delegate cb_getWord_II;
		private static System.Delegate cb_getmBitmapOffset;
		private static System.Delegate cb_getmPuzzleCells;
		private static System.Delegate cb_handleBackspace;
		private static System.Delegate cb_handleInput_C;
		private static System.Delegate cb_initializeCrossword_Lorg_quanelio_ararat_core_Crossword_;
		private static System.Delegate cb_isSquareMarked_Lorg_quanelio_ararat_core_Crossword_Word_I;
		private static System.Delegate cb_onKey_Landroid_view_View_ILandroid_view_KeyEvent_;
		private static System.Delegate cb_openAllSameChars_Ljava_lang_String_;
		private static System.Delegate cb_openFirstLetterOfAllWordsFillwords;
		private static System.Delegate cb_recomputePuzzleRect;
		private static System.Delegate cb_regenerateBitmaps;
		private static System.Delegate cb_removeUnnecessaryLetter;
		private static System.Delegate cb_reset;
		private static System.Delegate cb_resetConstraintsAndRedraw_Z;
		private static System.Delegate cb_restoreState_Lorg_quanelio_ararat_core_CrosswordState_;
		private static System.Delegate cb_selectFirstUnoccupiedOnNav;
		private static System.Delegate cb_selectNextWord;
		private static System.Delegate cb_selectNextWordCloser;
		private static System.Delegate cb_selectNextWordCloser_Lorg_quanelio_ararat_core_Crossword_Word_;
		private static System.Delegate cb_selectPrevWordCloser;
		private static System.Delegate cb_selectPreviousWord;
		private static System.Delegate cb_selectShorterWord;
		private static System.Delegate cb_selectWord_II;
		private static System.Delegate cb_selectWord_Lorg_quanelio_ararat_core_Crossword_Word_;
		private static System.Delegate cb_selectionMakeNull;
		private static System.Delegate cb_setAnswerColor_I;
		private static System.Delegate cb_setBitmapImage_Landroid_graphics_Bitmap_;
		private static System.Delegate cb_setBitmapScale_F;
		private static System.Delegate cb_setCellContents_Lorg_quanelio_ararat_core_Crossword_Word_ILjava_lang_String_Z;
		private static System.Delegate cb_setCellLineColor_I;
		private static System.Delegate cb_setCenterCrossword;
		private static System.Delegate cb_setDisableAllEvent_Z;
		private static System.Delegate cb_setOnLongPressListener_Lorg_quanelio_ararat_view_CrosswordView_OnLongPressListener_;
		private static System.Delegate cb_setOnSelectionChangeListener_Lorg_quanelio_ararat_view_CrosswordView_OnSelectionChangeListener_;

		private System.WeakReference weak_implementor_SetOnLongPressListener;
		private System.WeakReference weak_implementor_SetOnSelectionChangeListener;
		private System.WeakReference weak_implementor_SetOnStateChangeListener;

		#endregion

		#region Fields

		/// <summary>
		/// Reads and writes a Java static field. The key is the field name, then a dot, then its
		/// JNI type descriptor; "F" means float here. Because the field is static, a write changes
		/// the value seen by every CrosswordView in the process, not just one view.
		/// </summary>
		[Android.Runtime.Register("ANSWERSIZE_PARECENT_BY_CELL")]
		public static float AnswersizeParecentByCell
		{
			get { return _members.StaticFields.GetSingleValue("ANSWERSIZE_PARECENT_BY_CELL.F"); }
			set { _members.StaticFields.SetValue("ANSWERSIZE_PARECENT_BY_CELL.F", value); }
		}

		[Android.Runtime.Register("CENTER_IMAGE")]
		public static bool CenterImage
		{
			// "Z" is the JNI descriptor for boolean, so the read and write go through the boolean
			// accessors. The same pattern holds for the other flag properties below.
			get { return _members.StaticFields.GetBooleanValue("CENTER_IMAGE.Z"); }
			set { _members.StaticFields.SetValue("CENTER_IMAGE.Z", value); }
		}

		[Android.Runtime.Register("CenterImageCellCount")]
		public static int CenterImageCellCount
		{
			// "I" marks a Java int field, which is read through the Int32 accessor.
			get { return _members.StaticFields.GetInt32Value("CenterImageCellCount.I"); }
			set { _members.StaticFields.SetValue("CenterImageCellCount.I", value); }
		}

		/// <summary>
		/// Instance field typed as java.util.HashMap on the Java side and exposed here as a
		/// non-generic IDictionary. Each get builds a new wrapper around the Java map. Each set
		/// converts the managed dictionary into a Java map before storing it.
		/// </summary>
		[Android.Runtime.Register("ConvertMapFromEnglish")]
		public IDictionary ConvertMapFromEnglish
		{
			get {
				// Returns a JNI local reference to the map, or a null reference if the Java field
				// is null.
				JniObjectReference mapReference = _members.InstanceFields.GetObjectValue("ConvertMapFromEnglish.Ljava/util/HashMap;", this);
				// TransferLocalRef hands the local reference to the wrapper, which then owns and
				// frees it. The caller must not release the reference a second time.
				return JavaDictionary.FromJniHandle(mapReference.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Produces a local reference to a Java map holding the contents of value. This
				// reference has to be freed in the finally block below.
				IntPtr mapHandle = JavaDictionary.ToLocalJniHandle(value);
				try {
					// The handle is only wrapped so it can be passed to SetValue. Marking the
					// wrapper as an invalid reference type keeps it from being treated as an owned
					// reference. The Java field keeps its own reference to the map once the write
					// is done.
					_members.InstanceFields.SetValue("ConvertMapFromEnglish.Ljava/util/HashMap;", this, new JniObjectReference(mapHandle, JniObjectReferenceType.Invalid));
				} finally {
					// Frees the temporary local reference even if the field write throws. Without
					// this, each assignment would leave an entry in the thread's JNI local
					// reference table until the native frame returns.
					JNIEnv.DeleteLocalRef(mapHandle);
				}
			}
		}

		[Android.Runtime.Register("DISABLE_LONG_PRESS")]
		public static bool DisableLongPress
		{
			get { return _members.StaticFields.GetBooleanValue("DISABLE_LONG_PRESS.Z"); }
			set { _members.StaticFields.SetValue("DISABLE_LONG_PRESS.Z", value); }
		}

		[Android.Runtime.Register("DISABLE_SIZE_CHANGE")]
		public static bool DisableSizeChange
		{
			get { return _members.StaticFields.GetBooleanValue("DISABLE_SIZE_CHANGE.Z"); }
			set { _members.StaticFields.SetValue("DISABLE_SIZE_CHANGE.Z", value); }
		}

		[Android.Runtime.Register("ENABLE_HIDE_CELL")]
		public static bool EnableHideCell
		{
			get { return _members.StaticFields.GetBooleanValue("ENABLE_HIDE_CELL.Z"); }
			set { _members.StaticFields.SetValue("ENABLE_HIDE_CELL.Z", value); }
		}

		[Android.Runtime.Register("EXCESS_CROSSWORD")]
		public static bool ExcessCrossword
		{
			get { return _members.StaticFields.GetBooleanValue("EXCESS_CROSSWORD.Z"); }
			set { _members.StaticFields.SetValue("EXCESS_CROSSWORD.Z", value); }
		}

		[Android.Runtime.Register("EnableMoveCrossword")]
		public bool EnableMoveCrossword
		{
			// Unlike the static flags above, this field lives on each Java instance. The key is
			// passed together with this, so every view carries its own value.
			get { return _members.InstanceFields.GetBooleanValue("EnableMoveCrossword.Z", this); }
			set { _members.InstanceFields.SetValue("EnableMoveCrossword.Z", this, value); }
		}

		[Android.Runtime.Register("FILLWORDS")]
		public static bool Fillwords
		{
			get { return _members.StaticFields.GetBooleanValue("FILLWORDS.Z"); }
			set { _members.StaticFields.SetValue("FILLWORDS.Z", value); }
		}

		[Android.Runtime.Register("SCANWORD")]
		public static bool Scanword
		{
			get { return _members.StaticFields.GetBooleanValue("SCANWORD.Z"); }
			set { _members.StaticFields.SetValue("SCANWORD.Z", value); }
		}

		[Android.Runtime.Register("SELECT_FIRST_LETTER")]
		public static bool SelectFirstLetter
		{
			get { return _members.StaticFields.GetBooleanValue("SELECT_FIRST_LETTER.Z"); }
			set { _members.StaticFields.SetValue("SELECT_FIRST_LETTER.Z", value); }
		}

		#endregion

		#region Peer plumbing

		/// <summary>
		/// Raw handle of the Java class that this binding is registered to. It is the same value
		/// ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers
		{
			// Hands the JNI runtime the member table used for every field read and method call in
			// this class. Subclasses that do not override this share the same lookup cache.
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			// Together with ThresholdType, this tells the runtime where this class sits in the
			// Java hierarchy. A virtual invoke through _members can then call this class's Java
			// implementation for managed subclasses instead of dispatching back into their own
			// override.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Wraps an existing Java instance.
		/// </summary>
		/// <param name='javaReference'>
		/// Handle of the Java object.
		/// </param>
		/// <param name='transfer'>
		/// Ownership of the handle.
		/// </param>
		protected CrosswordView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="CrosswordView"/> class.
		/// </summary>
		/// <param name='context'>
		/// Context.
		/// </param>
		[Android.Runtime.Register(".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CrosswordView(Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI signature of the Java constructor to call. It must match the Register
			// attribute above, or the constructor lookup fails at runtime.
			const string signature = "(Landroid/content/Context;)V";

			// A nonzero handle at this point means the Java object already exists and this managed
			// peer is being attached to it. Creating a second Java instance would orphan one of
			// them, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One JNI argument slot per Java constructor parameter. A null context is passed
				// as a zero handle, which Java receives as null.
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);

				// Allocates the Java object for the runtime type, which may be a managed subclass,
				// but does not yet run its Java constructor.
				JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				// The peer must own the handle before FinishCreateInstance runs. Otherwise,
				// virtual calls made from inside the Java constructor could not map the Java
				// object back to this managed instance.
				SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same argument slots on the object that is now
				// bound to this peer.
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			} finally {
				// Keeps context reachable until the JNI calls return, so the garbage collector
				// cannot release the Java object behind its handle while the constructor is still
				// using it.
				System.GC.KeepAlive(context);
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CrosswordView"/> class.
		/// </summary>
		/// <param name='context'>
		/// Context.
		/// </param>
		/// <param name='attrs'>
		/// Attrs.
		/// </param>
		[Android.Runtime.Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe CrosswordView(Context context, IAttributeSet attrs) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

			// The same early exit as in the one-argument constructor: an existing handle means the
			// Java object is already in place.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
				// The attribute set is passed as its Java handle through the Java.Lang.Object
				// cast. A null attribute set becomes a zero handle.
				args[1] = new JniArgumentValue(attrs == null ? IntPtr.Zero : ((Java.Lang.Object)attrs).Handle);

				JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			} finally {
				// Both reference arguments are kept alive until the JNI calls finish.
				System.GC.KeepAlive(context);
				System.GC.KeepAlive(attrs);
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CrosswordView"/> class.
		/// </summary>
		/// <param name='context'>
		/// Context.
		/// </param>
		/// <param name='attrs'>
		/// Attrs.
		/// </param>
		/// <param name='defStyleAttr'>
		/// Default style attribute.
		/// </param>
		[Android.Runtime.Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe CrosswordView(Context context, IAttributeSet attrs, int defStyleAttr) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";

			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
				args[1] = new JniArgumentValue(attrs == null ? IntPtr.Zero : ((Java.Lang.Object)attrs).Handle);
				// The style attribute is a plain int, so it goes straight into the argument slot
				// and needs no KeepAlive below.
				args[2] = new JniArgumentValue(defStyleAttr);

				JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			} finally {
				// Only the two reference arguments need protecting from collection. defStyleAttr
				// is a copied value.
				System.GC.KeepAlive(context);
				System.GC.KeepAlive(attrs);
			}
		}
		#endregion

		#region Properties

		/// <summary>
		/// Builds the Java-to-managed delegate for getAnserTextPaint the first time it is asked
		/// for, then returns the cached one. The marshal type _JniMarshal_PP_L describes two
		/// pointer arguments (env and this) and an object result.
		/// </summary>
		private static System.Delegate GetGetAnserTextPaintHandler()
		{
			// A check-then-assign without a lock: two threads racing here could each build a
			// delegate. Either delegate wraps the same method, so the later assignment simply
			// wins.
			if (cb_getAnserTextPaint == null)
				cb_getAnserTextPaint = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetAnserTextPaint));
			return cb_getAnserTextPaint;
		}

		/// <summary>
		/// Entry point that Java reaches when it calls getAnserTextPaint on an instance backed by
		/// this class. It resolves the managed peer and returns its AnserTextPaint.
		/// </summary>
		private static IntPtr n_GetAnserTextPaint(IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this reference belongs to the JNI call frame. Taking
			// ownership would free a reference the caller still uses.
			CrosswordView view = Java.Lang.Object.GetObject<CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed Paint into a new local reference for Java to receive. A null
			// Paint becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle(view.AnserTextPaint);
		}

		public virtual unsafe Paint AnserTextPaint
		{
			[Android.Runtime.Register("getAnserTextPaint", "()Landroid/graphics/Paint;", "GetGetAnserTextPaintHandler")]
			get {
				// Calls the Java getter virtually through _members. The result comes back as a
				// local reference that the caller must take over or free.
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getAnserTextPaint.()Landroid/graphics/Paint;", this, null);
				// Returns the existing managed wrapper for that Java Paint or creates one, taking
				// ownership of the local reference. A null result yields null.
				return Java.Lang.Object.GetObject<Paint>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		private static System.Delegate GetGetAnswerTextColorHandler()
		{
			if (cb_getAnswerTextColor == null)
				cb_getAnswerTextColor = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetAnswerTextColor));
			return cb_getAnswerTextColor;
		}

		/// <summary>
		/// Primitive results need no handle conversion: the int read from the managed property goes
		/// straight back to Java.
		/// </summary>
		private static int n_GetAnswerTextColor(IntPtr jnienv, IntPtr native__this)
		{
			CrosswordView view = Java.Lang.Object.GetObject<CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property, so a managed subclass that overrides
			// AnswerTextColor also answers calls that come from Java.
			return view.AnswerTextColor;
		}

		public virtual unsafe int AnswerTextColor
		{
			[Android.Runtime.Register("getAnswerTextColor", "()I", "GetGetAnswerTextColorHandler")]
			get { return _members.InstanceMethods.InvokeVirtualInt32Method("getAnswerTextColor.()I", this, null); }
		}

		private static System.Delegate GetGetAnswerTextPaintHandler()
		{
			if (cb_getAnswerTextPaint == null)
				cb_getAnswerTextPaint = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetAnswerTextPaint));
			return cb_getAnswerTextPaint;
		}

		/// <summary>
		/// Same forwarding pattern as n_GetAnserTextPaint, but it reads AnswerTextPaint, which is a
		/// separate Java getter with its own callback slot.
		/// </summary>
		private static IntPtr n_GetAnswerTextPaint(IntPtr jnienv, IntPtr native__this)
		{
			CrosswordView view = Java.Lang.Object.GetObject<CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(view.AnswerTextPaint);
		}

		public virtual unsafe Paint AnswerTextPaint
		{
			[Android.Runtime.Register("getAnswerTextPaint", "()Landroid/graphics/Paint;", "GetGetAnswerTextPaintHandler")]
			get {
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getAnswerTextPaint.()Landroid/graphics/Paint;", this, null);
				return Java.Lang.Object.GetObject<Paint>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		private static System.Delegate GetGetAnswerTextRectHandler()
		{
			if (cb_getAnswerTextRect == null)
				cb_getAnswerTextRect = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetAnswerTextRect));
			return cb_getAnswerTextRect;
		}

		private static IntPtr n_GetAnswerTextRect(IntPtr jnienv, IntPtr native__this)
		{
			CrosswordView view = Java.Lang.Object.GetObject<CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(view.AnswerTextRect);
		}

		/// <summary>
		/// Returns the Java RectF as a managed wrapper. Whether it is a shared object or a fresh
		/// copy is decided by the Java getter.
		/// </summary>
		public virtual unsafe RectF AnswerTextRect
		{
			[Android.Runtime.Register("getAnswerTextRect", "()Landroid/graphics/RectF;", "GetGetAnswerTextRectHandler")]
			get {
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getAnswerTextRect.()Landroid/graphics/RectF;", this, null);
				return Java.Lang.Object.GetObject<RectF>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		private static System.Delegate GetGetAnswerTextSizeHandler()
		{
			if (cb_getAnswerTextSize == null)
				cb_getAnswerTextSize = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_F(n_GetAnswerTextSize));
			return cb_getAnswerTextSize;
		}

		/// <summary>
		/// Float results are passed back unchanged. _JniMarshal_PP_F names the float-returning
		/// delegate shape used by GetGetAnswerTextSizeHandler.
		/// </summary>
		private static float n_GetAnswerTextSize(IntPtr jnienv, IntPtr native__this)
		{
			CrosswordView view = Java.Lang.Object.GetObject<CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return view.AnswerTextSize;
		}

		public virtual unsafe float AnswerTextSize
		{
			[Android.Runtime.Register("getAnswerTextSize", "()F", "GetGetAnswerTextSizeHandler")]
			get { return _members.InstanceMethods.InvokeVirtualSingleMethod("getAnswerTextSize.()F", this, null); }
		}

		private static System.Delegate GetGetAnswerTypefaceHandler()
		{
			if (cb_getAnswerTypeface == null)
				cb_getAnswerTypeface = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetAnswerTypeface));
			return cb_getAnswerTypeface;
		}

		private static IntPtr n_GetAnswerTypeface(IntPtr jnienv, IntPtr native__this)
		{
			CrosswordView view = Java.Lang.Object.GetObject<CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(view.AnswerTypeface);
		}

		/// <summary>
		/// The setter has its own handler and cache slot. _JniMarshal_PPL_V describes env, this and
		/// one object argument, with a void result.
		/// </summary>
		private static System.Delegate GetSetAnswerTypeface_Landroid_graphics_Typeface_Handler()
		{
			if (cb_setAnswerTypeface_Landroid_graphics_Typeface_ == null)
				cb_setAnswerTypeface_Landroid_graphics_Typeface_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetAnswerTypeface_Landroid_graphics_Typeface_));
			return cb_setAnswerTypeface_Landroid_graphics_Typeface_;
		}

		/// <summary>
		/// Entry point that Java reaches when it calls setAnswerTypeface. It maps both the instance
		/// and the argument to managed objects and then assigns through the virtual property.
		/// </summary>
		private static void n_SetAnswerTypeface_Landroid_graphics_Typeface_(IntPtr jnienv, IntPtr native__this, IntPtr native_typeface)
		{
			CrosswordView view = Java.Lang.Object.GetObject<CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The typeface reference is borrowed from the JNI frame, hence DoNotTransfer. A zero
			// handle gives a null Typeface, which is then assigned as null.
			Typeface typeface = Java.Lang.Object.GetObject<Typeface>(native_typeface, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property lets a managed override of the setter handle values
			// passed from Java.
			view.AnswerTypeface = typeface;
		}

		public virtual unsafe Typeface AnswerTypeface
		{
			[Android.Runtime.Register("getAnswerTypeface", "()Landroid/graphics/Typeface;", "GetGetAnswerTypefaceHandler")]
			get {
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getAnswerTypeface.()Landroid/graphics/Typeface;", this, null);
				return Java.Lang.Object.GetObject<Typeface>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter is registered separately from the getter, with its own signature and its
			// own handler name.
			[Android.Runtime.Register("setAnswerTypeface", "(Landroid/graphics/Typeface;)V", "GetSetAnswerTypeface_Landroid_graphics_Typeface_Handler")]
			set {
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					// A null typeface is sent as a zero handle, so the Java setter receives null.
					args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
					// The call is virtual, so a Java subclass that overrides setAnswerTypeface
					// handles the assignment.
					_members.InstanceMethods.InvokeVirtualVoidMethod("setAnswerTypeface.(Landroid/graphics/Typeface;)V", this, args);
				} finally {
					// Keeps value reachable until the Java setter has returned, so its handle
					// cannot be released during the call.
					System.GC.KeepAlive(value);
				}
			}
		}

		/// <summary>
		/// Lazily creates the callback for getCellFillPaint. It follows the same object-returning
		/// shape as the paint getters above.
		/// </summary>
		private static System.Delegate GetGetCellFillPaintHandler()
		{
			if (cb_getCellFillPaint == null)
				cb_getCellFillPaint = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCellFillPaint));
			return cb_getCellFillPaint;
		}

		/// <summary>
		/// Maps the Java instance to its managed peer and returns its CellFillPaint as a fresh
		/// local reference, or as a zero handle when the property is null.
		/// </summary>
		private static IntPtr n_GetCellFillPaint(IntPtr jnienv, IntPtr native__this)
		{
			CrosswordView view = Java.Lang.Object.GetObject<CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(view.CellFillPaint);
		}

		public virtual unsafe Paint CellFillPaint
		{
			[Android.Runtime.Register("getCellFillPaint", "()Landroid/graphics/Paint;", "GetGetCellFillPaintHandler")]
			get {
				// The returned local reference is immediately taken over by GetObject on the next
				// line, so it does not accumulate across repeated reads.
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getCellFillPaint.()Landroid/graphics/Paint;", this, null);
				return Java.Lang.Object.GetObject<Paint>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazily creates the callback for getCellSize. Its delegate shape returns a float rather
		/// than an object handle.
		/// </summary>
		private static System.Delegate GetGetCellSizeHandler()
		{
			if (cb_getCellSize == null)
				cb_getCellSize = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_F(n_GetCellSize));
			return cb_getCellSize;
		}

		/// <summary>
		/// Entry point for Java calls to getCellSize. It resolves the peer from the borrowed this
		/// reference.
		/// </summary>
		private static float n_GetCellSize(IntPtr jnienv, IntPtr native__this)
		{
			CrosswordView view = Java.Lang.Object.GetObject<CrosswordView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the float from the managed CellSize property as is. Any override of that
			// property decides the value Java sees.
			return view.CellSize;
		}

		#endregion
	}
}
