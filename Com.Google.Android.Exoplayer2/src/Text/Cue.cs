/*
 * Wraps the Java subtitle Cue class so managed code can build cues and read or write their fields
 * through JNI. Each property looks up its JNI field ID on first use, caches it in a static slot,
 * and then reads or writes the Java object's field directly. Object-valued setters create a
 * temporary local reference and delete it afterwards. The constructors turn text into a Java char
 * sequence, pack their arguments into a stack-allocated JValue array, and create the Java object
 * in two steps; when called from a managed subclass, they create that subclass's own Java type
 * instead. Two nested invoker classes wrap Java objects of the Cue$AnchorType and Cue$LineType
 * annotation types and forward the annotation methods in both directions.
 */
using System;
using System.Linq;
using System.Text;
using Android.Runtime;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Util;

namespace Com.Google.Android.Exoplayer2.Text
{
	//
	// Summary:
	//     Represents a cue containing formatted text.
	[global::Android.Runtime.RegisterAttribute("com/google/android/exoplayer2/text/Cue", DoNotGenerateAcw = true)]
	public partial class Cue : global::Java.Lang.Object
	{

		/// <summary>
		/// Resolves the Java class lazily. FindClass with the ref argument stores the handle in
		/// java_class_handle on the first call and returns that stored handle afterwards, so every
		/// field and constructor lookup below shares one class reference.
		/// </summary>
		internal static IntPtr class_ref
		{
			get
			{
				return JNIEnv.FindClass("com/google/android/exoplayer2/text/Cue", ref Cue.java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tie this wrapper to the Java Cue class and the managed
		/// Cue type. Both return fixed values, so a managed subclass still reports Cue here.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return Cue.class_ref; }
		}

		protected override global::System.Type ThresholdType
		{
			get { return typeof(Cue); }
		}

		/// <summary>
		/// Anchor constants mirror the Java constants named in each Register attribute. Start,
		/// middle and end are 0, 1 and 2, and together with TypeUnset they are the values listed
		/// for LineAnchor and PositionAnchor.
		/// </summary>
		[global::Android.Runtime.Register("ANCHOR_TYPE_END")]
		public const int AnchorTypeEnd = 2;
		[global::Android.Runtime.Register("ANCHOR_TYPE_MIDDLE")]
		public const int AnchorTypeMiddle = 1;
		[global::Android.Runtime.Register("ANCHOR_TYPE_START")]
		public const int AnchorTypeStart = 0;
		//
		// Summary:
		//     Unset dimension (line, position or size).
		[global::Android.Runtime.Register("DIMEN_UNSET")]
		public const float DimenUnset = (1E-45f);
		/// <summary>
		/// Line types decide how Line is read. With LineTypeFraction (0) it is a fraction of the
		/// viewport; with LineTypeNumber (1) it is a line index.
		/// </summary>
		[global::Android.Runtime.Register("LINE_TYPE_FRACTION")]
		public const int LineTypeFraction = 0;
		[global::Android.Runtime.Register("LINE_TYPE_NUMBER")]
		public const int LineTypeNumber = 1;
		/// <summary>
		/// TypeUnset is the smallest 32-bit int, far outside the 0 to 2 range of the anchor and
		/// line type constants, so an unset type never matches a real one.
		/// </summary>
		[global::Android.Runtime.Register("TYPE_UNSET")]
		public const int TypeUnset = -2147483648;

		//
		// Summary:
		//     The cue's bitmap.
		[global::Android.Runtime.Register("bitmap")]
		public global::Android.Graphics.Bitmap Bitmap
		{
			// The field ID is resolved on first access and cached in the static bitmap_jfieldId,
			// which the getter, the setter and every instance share; zero means it is not yet
			// resolved.
			get
			{
				if (bitmap_jfieldId == IntPtr.Zero)
				{
					bitmap_jfieldId = JNIEnv.GetFieldID(class_ref, "bitmap", "Landroid/graphics/Bitmap;");
				}

				// GetObjectField returns a new local reference. Passing TransferLocalRef hands
				// that reference to GetObject, which takes ownership, so the getter never deletes
				// it itself.
				IntPtr b = JNIEnv.GetObjectField(Handle, bitmap_jfieldId);
				var blah = GetObject<global::Android.Graphics.Bitmap>(b, JniHandleOwnership.TransferLocalRef);
				return blah;
			}
			// Uses the same cached field ID as the getter, so whichever of the two runs first
			// resolves it for both.
			set
			{
				if (bitmap_jfieldId == IntPtr.Zero)
				{
					bitmap_jfieldId = JNIEnv.GetFieldID(class_ref, "bitmap", "Landroid/graphics/Bitmap;");
				}

				// ToLocalJniHandle yields a fresh local reference for the managed Bitmap. After
				// SetField the Java field holds its own reference, so the finally block deletes
				// the local one even if SetField throws, which keeps repeated writes from filling
				// the JNI local reference table.
				IntPtr temp_bitmap = JNIEnv.ToLocalJniHandle(value);
				try
				{
					JNIEnv.SetField(Handle, bitmap_jfieldId, temp_bitmap);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(temp_bitmap);
				}
			}
		}

		//
		// Summary:
		//     /// The height of this cue's bitmap normalized to the video height, or Com.Google.Android.Exoplayer2.Text.Cue.DimenUnset
		//     if the cue does not have a bitmap.
		[global::Android.Runtime.Register("bitmapHeight")]
		public float BitmapHeight
		{
			// A primitive float field, so no reference is created and nothing needs releasing. The
			// stored value comes back as is, and callers compare it with DimenUnset themselves.
			get
			{
				if (bitmapHeight_jfieldId == IntPtr.Zero)
				{
					bitmapHeight_jfieldId = JNIEnv.GetFieldID(class_ref, "bitmapHeight", "F");
				}
				return JNIEnv.GetFloatField(Handle, bitmapHeight_jfieldId);
			}
			// Writes any float without a range check. Following the summary's normalization, 0.25f
			// on a 720-pixel-high video means the bitmap is drawn 180 pixels tall.
			set
			{
				if (bitmapHeight_jfieldId == IntPtr.Zero)
				{
					bitmapHeight_jfieldId = JNIEnv.GetFieldID(class_ref, "bitmapHeight", "F");
				}

				JNIEnv.SetField(Handle, bitmapHeight_jfieldId, value);
			}
		}

		//
		// Summary:
		//     /// The fractional position (if lineType is Com.Google.Android.Exoplayer2.Text.Cue.LineTypeFraction)
		//     or line number (if lineType is Com.Google.Android.Exoplayer2.Text.Cue.LineTypeNumber)
		//     of the line within the video's viewport or Com.Google.Android.Exoplayer2.Text.Cue.DimenUnset
		//     if the line position should be determined based on the cue position. When the line
		//     position is fractional, it is a fraction of the viewport dimension (height for
		//     horizontal text or width for vertical text) away from the starting edge (top
		//     for horizontal text or left for vertical text). When the line position is an
		//     integer, it specifies a line number. Line number 0 corresponds to the first line
		//     of the video's viewport and the height/width of the first line is used as the
		//     unit. Negative line numbers count towards the other edge of the viewport, with
		//     -1 corresponding to the last line of the viewport.
		[global::Android.Runtime.Register("line")]
		public float Line
		{
			get
			{
				if (line_jfieldId == IntPtr.Zero)
				{
					line_jfieldId = JNIEnv.GetFieldID(class_ref, "line", "F");
				}
				return JNIEnv.GetFloatField(Handle, line_jfieldId);
			}
			// Stores the value unchecked, and LineType alone decides its meaning, so set both
			// together. A Line of 2 with LineTypeFraction would mean twice the viewport height
			// from the top edge, not the third line.
			set
			{
				if (line_jfieldId == IntPtr.Zero)
				{
					line_jfieldId = JNIEnv.GetFieldID(class_ref, "line", "F");
				}
				JNIEnv.SetField(Handle, line_jfieldId, value);
			}
		}

		//
		// Summary:
		//     The cue text's line anchor.
		[global::Android.Runtime.Register("lineAnchor")]
		public int LineAnchor
		{
			// Holds one of the anchor constants or TypeUnset. The int crosses JNI as is, and no
			// managed-side check limits it to those values.
			get
			{
				if (lineAnchor_jfieldId == IntPtr.Zero)
				{
					lineAnchor_jfieldId = JNIEnv.GetFieldID(class_ref, "lineAnchor", "I");
				}
				return JNIEnv.GetIntField(Handle, lineAnchor_jfieldId);
			}
			// Writes the int through the JNI int signature "I"; any value is accepted here.
			set
			{
				if (lineAnchor_jfieldId == IntPtr.Zero)
				{
					lineAnchor_jfieldId = JNIEnv.GetFieldID(class_ref, "lineAnchor", "I");
				}
				JNIEnv.SetField(Handle, lineAnchor_jfieldId, value);
			}
		}

		//
		// Summary:
		//     /// The cue text's line type.
		[global::Android.Runtime.Register("lineType")]
		public int LineType
		{
			// Returns LineTypeFraction, LineTypeNumber or TypeUnset as a plain int; that value
			// decides how Line is interpreted.
			get
			{
				if (lineType_jfieldId == IntPtr.Zero)
				{
					lineType_jfieldId = JNIEnv.GetFieldID(class_ref, "lineType", "I");
				}
				return JNIEnv.GetIntField(Handle, lineType_jfieldId);
			}
			// Changing LineType alone changes how the existing Line value is read, without
			// touching Line.
			set
			{
				if (lineType_jfieldId == IntPtr.Zero)
				{
					lineType_jfieldId = JNIEnv.GetFieldID(class_ref, "lineType", "I");
				}
				JNIEnv.SetField(Handle, lineType_jfieldId, value);
			}
		}

		//
		// Summary:
		//     /// The fractional horizontal position of the window within the viewport, or Com.Google.Android.Exoplayer2.Text.Cue.DimenUnset
		//     if the window position should be determined by the video renderer. The fraction
		//     is relative to the viewport width, and specifies the left side of the window.
		[global::Android.Runtime.Register("position")]
		public float Position
		{
			// Example: a Position of 0.1f on a 1920-pixel-wide viewport puts the left side of the
			// window 192 pixels from the left edge.
			get
			{
				if (position_jfieldId == IntPtr.Zero)
				{
					position_jfieldId = JNIEnv.GetFieldID(class_ref, "position", "F");
				}
				return JNIEnv.GetFloatField(Handle, position_jfieldId);
			}
			// Stores the fraction unchecked; DimenUnset is written like any other float.
			set
			{
				if (position_jfieldId == IntPtr.Zero)
				{
					position_jfieldId = JNIEnv.GetFieldID(class_ref, "position", "F");
				}
				JNIEnv.SetField(Handle, position_jfieldId, value);
			}
		}

		//
		// Summary:
		//     The position anchor.
		[global::Android.Runtime.Register("positionAnchor")]
		public int PositionAnchor
		{
			// Returns one of the anchor constants or TypeUnset as a raw int read from the Java
			// field.
			get
			{
				if (positionAnchor_jfieldId == IntPtr.Zero)
				{
					positionAnchor_jfieldId = JNIEnv.GetFieldID(class_ref, "positionAnchor", "I");
				}
				return JNIEnv.GetIntField(Handle, positionAnchor_jfieldId);
			}
			// Like LineAnchor, this writes the int straight through with no validation.
			set
			{
				if (positionAnchor_jfieldId == IntPtr.Zero)
				{
					positionAnchor_jfieldId = JNIEnv.GetFieldID(class_ref, "positionAnchor", "I");
				}
				JNIEnv.SetField(Handle, positionAnchor_jfieldId, value);
			}
		}

		//
		// Summary:
		//     The fractional size of the window relative to the video width, or Com.Google.Android.Exoplayer2.Text.Cue.DimenUnset
		//     if the window size should be determined by the video renderer.
		[global::Android.Runtime.Register("size")]
		public float Size
		{
			// Example: a Size of 0.8f with a 1920-pixel-wide video makes the window 1536 pixels
			// wide.
			get
			{
				if (size_jfieldId == IntPtr.Zero)
				{
					size_jfieldId = JNIEnv.GetFieldID(class_ref, "size", "F");
				}
				return JNIEnv.GetFloatField(Handle, size_jfieldId);
			}
			// Writes the float through the JNI float signature "F", with no range check.
			set
			{
				if (size_jfieldId == IntPtr.Zero)
				{
					size_jfieldId = JNIEnv.GetFieldID(class_ref, "size", "F");
				}
				JNIEnv.SetField(Handle, size_jfieldId, value);
			}
		}

		//
		// Summary:
		//     The cue text. This will be null if bitmap is non-null.
		[global::Android.Runtime.Register("text")]
		public Java.Lang.ICharSequence Text
		{
			// The Java field is typed CharSequence, so the value is wrapped as ICharSequence. The
			// summary says it is null for bitmap cues, so check it before use.
			get
			{
				if (text_jfieldId == IntPtr.Zero)
				{
					text_jfieldId = JNIEnv.GetFieldID(class_ref, "text", "Ljava/lang/CharSequence;");
				}
				// The local reference from GetObjectField passes to GetObject with
				// TransferLocalRef, so the returned wrapper owns it.
				IntPtr t = JNIEnv.GetObjectField(Handle, text_jfieldId);
				return GetObject<Java.Lang.ICharSequence>(t, JniHandleOwnership.TransferLocalRef);
			}
			// Shares text_jfieldId with the getter; the first of the two to run resolves it.
			set
			{
				if (text_jfieldId == IntPtr.Zero)
				{
					text_jfieldId = JNIEnv.GetFieldID(class_ref, "text", "Ljava/lang/CharSequence;");
				}
				// CharSequence.ToLocalJniHandle turns the managed char sequence into a Java local
				// reference. The finally block deletes it after SetField, because the Java field
				// keeps its own reference.
				IntPtr native_value = CharSequence.ToLocalJniHandle(value);
				try
				{
					JNIEnv.SetField(Handle, text_jfieldId, native_value);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		//
		// Summary:
		//     The text alignment.
		[global::Android.Runtime.Register("textAlignment")]
		public global::Android.Text.Layout.Alignment TextAlignment
		{
			// Layout.Alignment is a Java enum, so the getter returns a wrapper for the enum
			// constant stored in the field. The field signature names the nested class as
			// Layout$Alignment.
			get
			{
				if (textAlignment_jfieldId == IntPtr.Zero)
				{
					textAlignment_jfieldId = JNIEnv.GetFieldID(class_ref, "textAlignment", "Landroid/text/Layout$Alignment;");
				}
				IntPtr t = JNIEnv.GetObjectField(Handle, textAlignment_jfieldId);
				return GetObject<global::Android.Text.Layout.Alignment>(t, JniHandleOwnership.TransferLocalRef);
			}
			// Same release pattern as the Bitmap setter: a temporary local reference is stored,
			// then deleted in finally.
			set
			{
				if (textAlignment_jfieldId == IntPtr.Zero)
				{
					textAlignment_jfieldId = JNIEnv.GetFieldID(class_ref, "textAlignment", "Landroid/text/Layout$Alignment;");
				}
				IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
				try
				{
					JNIEnv.SetField(Handle, textAlignment_jfieldId, native_value);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		//
		// Summary:
		//     The cue's window color. Only valid if windowColorSet is true.
		[global::Android.Runtime.Register("windowColor")]
		public int WindowColor
		{
			// Returns the int whether or not WindowColorSet is true. The value only counts when
			// that flag is set, so readers check WindowColorSet first.
			get
			{
				if (windowColor_jfieldId == IntPtr.Zero)
				{
					windowColor_jfieldId = JNIEnv.GetFieldID(class_ref, "windowColor", "I");
				}
				return JNIEnv.GetIntField(Handle, windowColor_jfieldId);
			}
			// Writing a colour does not change WindowColorSet. The two fields are independent, and
			// both must be written for the colour to take effect.
			set
			{
				if (windowColor_jfieldId == IntPtr.Zero)
				{
					windowColor_jfieldId = JNIEnv.GetFieldID(class_ref, "windowColor", "I");
				}
				JNIEnv.SetField(Handle, windowColor_jfieldId, value);
			}
		}

		//
		// Summary:
		//     Whether windowColor is set.
		[global::Android.Runtime.Register("windowColorSet")]
		public bool WindowColorSet
		{
			// Read through the JNI boolean signature "Z", which maps to a managed bool.
			get
			{
				if (windowColorSet_jfieldId == IntPtr.Zero)
				{
					windowColorSet_jfieldId = JNIEnv.GetFieldID(class_ref, "windowColorSet", "Z");
				}
				return JNIEnv.GetBooleanField(Handle, windowColorSet_jfieldId);
			}
			// Setting this to true does not give WindowColor a meaningful value; that field keeps
			// whatever it held before.
			set
			{
				if (windowColorSet_jfieldId == IntPtr.Zero)
				{
					windowColorSet_jfieldId = JNIEnv.GetFieldID(class_ref, "windowColorSet", "Z");
				}
				JNIEnv.SetField(Handle, windowColorSet_jfieldId, value);
			}
		}

		/// <summary>
		/// Zero until class_ref first calls FindClass, which fills it; every later class_ref call
		/// reuses it.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Used to wrap a Java Cue that already exists. The transfer argument says whether this
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected Cue(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		//
		// Summary:
		//     Constructs a Cue with text that does not specify a line or position.
		//
		// Parameters:
		//   text:
		//     The cue text.
		[global::Android.Runtime.Register(".ctor", "(Ljava/lang/CharSequence;)V", "")]
		public unsafe Cue(Java.Lang.ICharSequence text) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java peer is already attached, so a second Java object is never
			// created for this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The text is converted before the try block, so the finally block always has a
			// reference to release.
			IntPtr native_text = CharSequence.ToLocalJniHandle(text);
			try
			{
				// stackalloc places the single-slot argument array on the stack. It lives until
				// this constructor returns, which covers both creation steps.
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(native_text);
				// A managed subclass needs its own Java type. StartCreateInstance is then given
				// the managed type and the signature, so the matching Java class is instantiated
				// instead of the base Cue.
				if (((object)this).GetType() != typeof(Cue))
				{
					// SetHandle runs between the two creation steps, which binds this wrapper to
					// the newly allocated Java object before FinishCreateInstance runs its Java
					// constructor.
					SetHandle(JNIEnv.StartCreateInstance(((object)this).GetType(), "(Ljava/lang/CharSequence;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, "(Ljava/lang/CharSequence;)V", __args);
					return;
				}

				// The method ID for the CharSequence constructor is cached in a static that the
				// string overload also uses, since both have the same Java signature.
				if (id_ctor_Ljava_lang_CharSequence_ == IntPtr.Zero)
				{
					id_ctor_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID(Cue.class_ref, "<init>", "(Ljava/lang/CharSequence;)V");
				}
				// The base-type path uses the cached class reference and method ID instead of
				// looking them up by managed type.
				SetHandle(JNIEnv.StartCreateInstance(Cue.class_ref, id_ctor_Ljava_lang_CharSequence_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, Cue.class_ref, id_ctor_Ljava_lang_CharSequence_, __args);
			}
			finally
			{
				// Runs on both the subclass and base paths, and also if creation throws, so the
				// text reference never leaks.
				JNIEnv.DeleteLocalRef(native_text);
			}
		}

		//
		// Summary:
		//     Constructs a Cue with text that does not specify a line or position.
		//
		// Parameters:
		//   text:
		//     The cue text.
		[global::Android.Runtime.Register(".ctor", "(Ljava/lang/CharSequence;)V", "")]
		public unsafe Cue(string text) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same steps as the ICharSequence overload; only the conversion of the text argument
			// differs.
			if (Handle != IntPtr.Zero)
				return;

			// The managed string becomes a Java String local reference, which the Java constructor
			// accepts as its CharSequence parameter.
			IntPtr native_text = CharSequence.ToLocalJniHandle(text);
			try
			{
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(native_text);
				// Same subclass check as the other constructors, keyed on the runtime type of this
				// instance.
				if (((object)this).GetType() != typeof(Cue))
				{
					SetHandle(JNIEnv.StartCreateInstance(((object)this).GetType(), "(Ljava/lang/CharSequence;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, "(Ljava/lang/CharSequence;)V", __args);
					return;
				}

				// Shares id_ctor_Ljava_lang_CharSequence_ with the ICharSequence overload, so
				// whichever runs first resolves it for both.
				if (id_ctor_Ljava_lang_CharSequence_ == IntPtr.Zero)
				{
					id_ctor_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID(Cue.class_ref, "<init>", "(Ljava/lang/CharSequence;)V");
				}
				SetHandle(JNIEnv.StartCreateInstance(Cue.class_ref, id_ctor_Ljava_lang_CharSequence_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, Cue.class_ref, id_ctor_Ljava_lang_CharSequence_, __args);
			}
			finally
			{
				// Deletes the converted string reference once the Java constructor has run or
				// failed.
				JNIEnv.DeleteLocalRef(native_text);
			}
		}

		//
		// Summary:
		//     Constructs a Cue with text and position, line and size specified.
		//
		// Parameters:
		//   text:
		//     The cue text.
		//
		//   textAlignment:
		//     The cue text's alignment..
		//
		//   line:
		//     See Com.Google.Android.Exoplayer2.Text.Cue.Line.
		//
		//   lineType:
		//     The cue's Com.Google.Android.Exoplayer2.Text.Cue.LineType.
		//
		//   lineAnchor:
		//     The cue's Com.Google.Android.Exoplayer2.Text.Cue.AnchorType.
		//
		//   position:
		//     The cue's Com.Google.Android.Exoplayer2.Text.Cue.Position.
		//
		//   positionAnchor:
		//     The cue's Com.Google.Android.Exoplayer2.Text.Cue.AnchorType.
		//
		//   size:
		//     The cue's Com.Google.Android.Exoplayer2.Text.Cue.Size.
		[global::Android.Runtime.Register(".ctor", "(Ljava/lang/CharSequence;Landroid/text/Layout$Alignment;FIIFIF)V", "")]
		public unsafe Cue(Java.Lang.ICharSequence text, global::Android.Text.Layout.Alignment textAlignment, float line, [global::Android.Runtime.IntDefAttribute(Type = "Com.Google.Android.Exoplayer2.Text.Cue", Fields = new string[] {
			"TypeUnset",
			"LineTypeFraction",
			"LineTypeNumber"})] int lineType, [global::Android.Runtime.IntDefAttribute(Type = "Com.Google.Android.Exoplayer2.Text.Cue", Fields = new string[] {
			"TypeUnset",
			"AnchorTypeStart",
			"AnchorTypeMiddle",
			"AnchorTypeEnd"})] int lineAnchor, float position, [global::Android.Runtime.IntDefAttribute(Type = "Com.Google.Android.Exoplayer2.Text.Cue", Fields = new string[] {
			"TypeUnset",
			"AnchorTypeStart",
			"AnchorTypeMiddle",
			"AnchorTypeEnd"})] int positionAnchor, float size) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Guards against creating a second Java object when a peer is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// Only the text needs converting here; every other argument is either a primitive or
			// an existing Java wrapper.
			IntPtr native_text = CharSequence.ToLocalJniHandle(text);
			try
			{
				// The eight slots must follow the JNI signature exactly: CharSequence, Alignment,
				// float, int, int, float, int, float.
				JValue* __args = stackalloc JValue[8];
				__args[0] = new JValue(native_text);
				// textAlignment is passed through its existing Java handle, so no extra local
				// reference is made and only native_text needs releasing.
				__args[1] = new JValue(textAlignment);
				// The IntDef attributes list the allowed constants, but nothing here checks the
				// ints, so any value reaches the Java constructor.
				__args[2] = new JValue(line);
				__args[3] = new JValue(lineType);
				__args[4] = new JValue(lineAnchor);
				__args[5] = new JValue(position);
				__args[6] = new JValue(positionAnchor);
				__args[7] = new JValue(size);
				// Subclass path: the Java type matching the managed subclass is created through
				// the same eight-argument signature.
				if (((object)this).GetType() != typeof(Cue))
				{
					SetHandle(JNIEnv.StartCreateInstance(((object)this).GetType(), "(Ljava/lang/CharSequence;Landroid/text/Layout$Alignment;FIIFIF)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, "(Ljava/lang/CharSequence;Landroid/text/Layout$Alignment;FIIFIF)V", __args);
					return;
				}

				// This method ID is cached in a static that the string overload with the same
				// signature also uses.
				if (id_ctor_Ljava_lang_CharSequence_Landroid_text_Layout_Alignment_FIIFIF == IntPtr.Zero)
				{
					id_ctor_Ljava_lang_CharSequence_Landroid_text_Layout_Alignment_FIIFIF = JNIEnv.GetMethodID(Cue.class_ref, "<init>", "(Ljava/lang/CharSequence;Landroid/text/Layout$Alignment;FIIFIF)V");
				}
				SetHandle(JNIEnv.StartCreateInstance(Cue.class_ref, id_ctor_Ljava_lang_CharSequence_Landroid_text_Layout_Alignment_FIIFIF, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, Cue.class_ref, id_ctor_Ljava_lang_CharSequence_Landroid_text_Layout_Alignment_FIIFIF, __args);
			}
			finally
			{
				// Releases the text reference whether or not construction succeeded.
				JNIEnv.DeleteLocalRef(native_text);
			}
		}

		//
		// Summary:
		//     Constructs a Cue with text and position, line and size specified.
		//
		// Parameters:
		//   text:
		//     The cue text.
		//
		//   textAlignment:
		//     The cue text's alignment..
		//
		//   line:
		//     See Com.Google.Android.Exoplayer2.Text.Cue.Line.
		//
		//   lineType:
		//     The cue's Com.Google.Android.Exoplayer2.Text.Cue.LineType.
		//
		//   lineAnchor:
		//     The cue's Com.Google.Android.Exoplayer2.Text.Cue.AnchorType.
		//
		//   position:
		//     The cue's Com.Google.Android.Exoplayer2.Text.Cue.Position.
		//
		//   positionAnchor:
		//     The cue's Com.Google.Android.Exoplayer2.Text.Cue.AnchorType.
		//
		//   size:
		//     The cue's Com.Google.Android.Exoplayer2.Text.Cue.Size.
		[global::Android.Runtime.Register(".ctor", "(Ljava/lang/CharSequence;Landroid/text/Layout$Alignment;FIIFIF)V", "")]
		public unsafe Cue(string text, global::Android.Text.Layout.Alignment textAlignment, float line, [global::Android.Runtime.IntDefAttribute(Type = "Com.Google.Android.Exoplayer2.Text.Cue", Fields = new string[] {
			"TypeUnset",
			"LineTypeFraction",
			"LineTypeNumber"})] int lineType, [global::Android.Runtime.IntDefAttribute(Type = "Com.Google.Android.Exoplayer2.Text.Cue", Fields = new string[] {
			"TypeUnset",
			"AnchorTypeStart",
			"AnchorTypeMiddle",
			"AnchorTypeEnd"})] int lineAnchor, float position, [global::Android.Runtime.IntDefAttribute(Type = "Com.Google.Android.Exoplayer2.Text.Cue", Fields = new string[] {
			"TypeUnset",
			"AnchorTypeStart",
			"AnchorTypeMiddle",
			"AnchorTypeEnd"})] int positionAnchor, float size) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same as the ICharSequence version, but the text starts as a managed string.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed string to a Java String local reference for the first slot.
			IntPtr native_text = CharSequence.ToLocalJniHandle(text);
			try
			{
				// Slot order matches the eight-argument signature, as in the ICharSequence
				// overload.
				JValue* __args = stackalloc JValue[8];
				__args[0] = new JValue(native_text);
				__args[1] = new JValue(textAlignment);
				__args[2] = new JValue(line);
				__args[3] = new JValue(lineType);
				__args[4] = new JValue(lineAnchor);
				__args[5] = new JValue(position);
				__args[6] = new JValue(positionAnchor);
				__args[7] = new JValue(size);
				if (((object)this).GetType() != typeof(Cue))
				{
					SetHandle(JNIEnv.StartCreateInstance(((object)this).GetType(), "(Ljava/lang/CharSequence;Landroid/text/Layout$Alignment;FIIFIF)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, "(Ljava/lang/CharSequence;Landroid/text/Layout$Alignment;FIIFIF)V", __args);
					return;
				}

				// Reuses the method ID resolved by either eight-argument overload.
				if (id_ctor_Ljava_lang_CharSequence_Landroid_text_Layout_Alignment_FIIFIF == IntPtr.Zero)
				{
					id_ctor_Ljava_lang_CharSequence_Landroid_text_Layout_Alignment_FIIFIF = JNIEnv.GetMethodID(Cue.class_ref, "<init>", "(Ljava/lang/CharSequence;Landroid/text/Layout$Alignment;FIIFIF)V");
				}
				SetHandle(JNIEnv.StartCreateInstance(Cue.class_ref, id_ctor_Ljava_lang_CharSequence_Landroid_text_Layout_Alignment_FIIFIF, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, Cue.class_ref, id_ctor_Ljava_lang_CharSequence_Landroid_text_Layout_Alignment_FIIFIF, __args);
			}
			finally
			{
				// Deletes the string reference after construction or on failure.
				JNIEnv.DeleteLocalRef(native_text);
			}
		}

		//
		// Summary:
		//     Constructs a Cue with text and position, line, size and color specified.
		//
		// Parameters:
		//   text:
		//     The cue text.
		//
		//   textAlignment:
		//     The cue text's alignment.
		//
		//   line:
		//     The cue's Com.Google.Android.Exoplayer2.Text.Cue.Line.
		//
		//   lineType:
		//     The cue's Com.Google.Android.Exoplayer2.Text.Cue.LineType.
		//
		//   lineAnchor:
		//     The cue's Com.Google.Android.Exoplayer2.Text.Cue.AnchorType.
		//
		//   position:
		//     The cue's Com.Google.Android.Exoplayer2.Text.Cue.Position.
		//
		//   positionAnchor:
		//     The cue's Com.Google.Android.Exoplayer2.Text.Cue.AnchorType.
		//
		//   size:
		//     The cue's Com.Google.Android.Exoplayer2.Text.Cue.Size.
		//
		//   windowColorSet:
		//     Whether windowColor is set.
		//
		//   windowColor:
		//     The cue's window color.
		[global::Android.Runtime.Register(".ctor", "(Ljava/lang/CharSequence;Landroid/text/Layout$Alignment;FIIFIFZI)V", "")]
		public unsafe Cue(Java.Lang.ICharSequence text, global::Android.Text.Layout.Alignment textAlignment, float line, [global::Android.Runtime.IntDefAttribute(Type = "Com.Google.Android.Exoplayer2.Text.Cue", Fields = new string[] {
			"TypeUnset",
			"LineTypeFraction",
			"LineTypeNumber"})] int lineType, [global::Android.Runtime.IntDefAttribute(Type = "Com.Google.Android.Exoplayer2.Text.Cue", Fields = new string[] {
			"TypeUnset",
			"AnchorTypeStart",
			"AnchorTypeMiddle",
			"AnchorTypeEnd"})] int lineAnchor, float position, [global::Android.Runtime.IntDefAttribute(Type = "Com.Google.Android.Exoplayer2.Text.Cue", Fields = new string[] {
			"TypeUnset",
			"AnchorTypeStart",
			"AnchorTypeMiddle",
			"AnchorTypeEnd"})] int positionAnchor, float size, bool windowColorSet, int windowColor) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Early return when a Java peer is already attached, so no duplicate Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// Only the text becomes a new local reference, so it is the one value the finally
			// block must release.
			IntPtr native_text = CharSequence.ToLocalJniHandle(text);
			try
			{
				JValue* __args = stackalloc JValue[10];
				__args[0] = new JValue(native_text);
				__args[1] = new JValue(textAlignment);
				__args[2] = new JValue(line);
				__args[3] = new JValue(lineType);
				__args[4] = new JValue(lineAnchor);
				__args[5] = new JValue(position);
				__args[6] = new JValue(positionAnchor);
				__args[7] = new JValue(size);
				// windowColorSet is passed as given; nothing here ties it to whether windowColor
				// holds a meaningful value.
				__args[8] = new JValue(windowColorSet);
				__args[9] = new JValue(windowColor);
				// Subclass path for the ten-argument form, using the full signature string.
				if (((object)this).GetType() != typeof(Cue))
				{
					SetHandle(JNIEnv.StartCreateInstance(((object)this).GetType(), "(Ljava/lang/CharSequence;Landroid/text/Layout$Alignment;FIIFIFZI)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, "(Ljava/lang/CharSequence;Landroid/text/Layout$Alignment;FIIFIFZI)V", __args);
					return;
				}

				// This method ID is cached in a static that both ten-argument overloads use.
				if (id_ctor_Ljava_lang_CharSequence_Landroid_text_Layout_Alignment_FIIFIFZI == IntPtr.Zero)
				{
					id_ctor_Ljava_lang_CharSequence_Landroid_text_Layout_Alignment_FIIFIFZI = JNIEnv.GetMethodID(Cue.class_ref, "<init>", "(Ljava/lang/CharSequence;Landroid/text/Layout$Alignment;FIIFIFZI)V");
				}
				SetHandle(JNIEnv.StartCreateInstance(Cue.class_ref, id_ctor_Ljava_lang_CharSequence_Landroid_text_Layout_Alignment_FIIFIFZI, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, Cue.class_ref, id_ctor_Ljava_lang_CharSequence_Landroid_text_Layout_Alignment_FIIFIFZI, __args);
			}
			finally
			{
				// Releases the converted text in every outcome.
				JNIEnv.DeleteLocalRef(native_text);
			}
		}

		//
		// Summary:
		//     Constructs a Cue with text and position, line, size and color specified.
		//
		// Parameters:
		//   text:
		//     The cue text.
		//
		//   textAlignment:
		//     The cue text's alignment.
		//
		//   line:
		//     The cue's Com.Google.Android.Exoplayer2.Text.Cue.Line.
		//
		//   lineType:
		//     The cue's Com.Google.Android.Exoplayer2.Text.Cue.LineType.
		//
		//   lineAnchor:
		//     The cue's Com.Google.Android.Exoplayer2.Text.Cue.AnchorType.
		//
		//   position:
		//     The cue's Com.Google.Android.Exoplayer2.Text.Cue.Position.
		//
		//   positionAnchor:
		//     The cue's Com.Google.Android.Exoplayer2.Text.Cue.AnchorType.
		//
		//   size:
		//     The cue's Com.Google.Android.Exoplayer2.Text.Cue.Size.
		//
		//   windowColorSet:
		//     Whether windowColor is set.
		//
		//   windowColor:
		//     The cue's window color.
		[global::Android.Runtime.Register(".ctor", "(Ljava/lang/CharSequence;Landroid/text/Layout$Alignment;FIIFIFZI)V", "")]
		public unsafe Cue(string text, global::Android.Text.Layout.Alignment textAlignment, float line, [global::Android.Runtime.IntDefAttribute(Type = "Com.Google.Android.Exoplayer2.Text.Cue", Fields = new string[] {
			"TypeUnset",
			"LineTypeFraction",
			"LineTypeNumber"})] int lineType, [global::Android.Runtime.IntDefAttribute(Type = "Com.Google.Android.Exoplayer2.Text.Cue", Fields = new string[] {
			"TypeUnset",
			"AnchorTypeStart",
			"AnchorTypeMiddle",
			"AnchorTypeEnd"})] int lineAnchor, float position, [global::Android.Runtime.IntDefAttribute(Type = "Com.Google.Android.Exoplayer2.Text.Cue", Fields = new string[] {
			"TypeUnset",
			"AnchorTypeStart",
			"AnchorTypeMiddle",
			"AnchorTypeEnd"})] int positionAnchor, float size, bool windowColorSet, int windowColor) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Ten-argument constructor taking a managed string; apart from converting the text,
			// the steps match the ICharSequence version.
			if (Handle != IntPtr.Zero)
				return;

			// The managed string becomes a Java String local reference before the try block.
			IntPtr native_text = CharSequence.ToLocalJniHandle(text);
			try
			{
				// Same ten-slot order as the other colour constructor.
				JValue* __args = stackalloc JValue[10];
				__args[0] = new JValue(native_text);
				__args[1] = new JValue(textAlignment);
				__args[2] = new JValue(line);
				__args[3] = new JValue(lineType);
				__args[4] = new JValue(lineAnchor);
				__args[5] = new JValue(position);
				__args[6] = new JValue(positionAnchor);
				__args[7] = new JValue(size);
				__args[8] = new JValue(windowColorSet);
				__args[9] = new JValue(windowColor);
				if (((object)this).GetType() != typeof(Cue))
				{
					SetHandle(JNIEnv.StartCreateInstance(((object)this).GetType(), "(Ljava/lang/CharSequence;Landroid/text/Layout$Alignment;FIIFIFZI)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, "(Ljava/lang/CharSequence;Landroid/text/Layout$Alignment;FIIFIFZI)V", __args);
					return;
				}

				// Reuses the ten-argument constructor method ID if either overload has already
				// resolved it.
				if (id_ctor_Ljava_lang_CharSequence_Landroid_text_Layout_Alignment_FIIFIFZI == IntPtr.Zero)
				{
					id_ctor_Ljava_lang_CharSequence_Landroid_text_Layout_Alignment_FIIFIFZI = JNIEnv.GetMethodID(Cue.class_ref, "<init>", "(Ljava/lang/CharSequence;Landroid/text/Layout$Alignment;FIIFIFZI)V");
				}
				SetHandle(JNIEnv.StartCreateInstance(Cue.class_ref, id_ctor_Ljava_lang_CharSequence_Landroid_text_Layout_Alignment_FIIFIFZI, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, Cue.class_ref, id_ctor_Ljava_lang_CharSequence_Landroid_text_Layout_Alignment_FIIFIFZI, __args);
			}
			finally
			{
				// Deletes the converted string reference after construction or on failure.
				JNIEnv.DeleteLocalRef(native_text);
			}
		}

		//
		// Summary:
		//     Cue anchor types. One of: 0, 1 or 2.
		[global::Android.Runtime.RegisterAttribute("com/google/android/exoplayer2/text/Cue$AnchorType", DoNotGenerateAcw = true)]
		internal class IAnchorTypeInvoker : Java.Lang.Object, Cue.IAnchorType, Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable
		{
			/// <summary>
			/// A static reference to the Cue$AnchorType annotation interface, found once when the
			/// type initializes and used only by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass("com/google/android/exoplayer2/text/Cue$AnchorType");

			/// <summary>
			/// Returns the per-instance class_ref, which holds the runtime class of the wrapped
			/// object rather than the annotation interface.
			/// </summary>
			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType
			{
				get { return typeof(IAnchorTypeInvoker); }
			}

			/// <summary>
			/// The new modifier hides the base GetObject. This version returns the existing or a
			/// new managed wrapper typed as IAnchorType.
			/// </summary>
			public static new IAnchorType GetObject(IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<Cue.IAnchorType>(handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor argument, so a handle of the wrong Java type is
			/// rejected with InvalidCastException before any wrapper state is set; the message
			/// names the actual class.
			/// </summary>
			static IntPtr Validate(IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
					throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
						 JNIEnv.GetClassNameFromInstance(handle), "com.google.android.exoplayer2.text.Cue.AnchorType"));
				return handle;
			}

			/// <summary>
			/// Deletes the per-instance global class reference before base disposal. Setting it to
			/// zero makes a repeated Dispose skip the delete.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef(class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose(disposing);
			}

			/// <summary>
			/// A global reference to the wrapped object's own class, created in the constructor and
			/// freed in Dispose. The method IDs below are resolved against it.
			/// </summary>
			IntPtr class_ref;

			public IAnchorTypeInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
			{
				// GetObjectClass yields a local reference. Promoting it to a global reference
				// keeps it valid after this call, and the local one is then deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
				class_ref = JNIEnv.NewGlobalRef(local_ref);
				JNIEnv.DeleteLocalRef(local_ref);
			}

			/// <summary>
			/// Cached delegate that lets Java call annotationType on a managed object; it is
			/// created on first request.
			/// </summary>
			static Delegate cb_annotationType;
#pragma warning disable 0169
			static Delegate GetAnnotationTypeHandler()
			{
				if (cb_annotationType == null)
					cb_annotationType = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_AnnotationType);
				return cb_annotationType;
			}

			/// <summary>
			/// Finds the managed peer with DoNotTransfer, because native__this belongs to the Java
			/// caller, and returns a new local reference to the result for Java to use.
			/// </summary>
			static IntPtr n_AnnotationType(IntPtr jnienv, IntPtr native__this)
			{
				Cue.IAnchorType __this = global::Java.Lang.Object.GetObject<Cue.IAnchorType>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle(((Java.Lang.Annotation.IAnnotation)__this).AnnotationType());
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field rather than a static, because class_ref is per instance and method
			/// IDs are resolved against it.
			/// </summary>
			IntPtr id_annotationType;
			/// <summary>
			/// Calls annotationType on the Java object. The returned local reference passes to
			/// GetObject with TransferLocalRef, so the wrapper takes ownership of it.
			/// </summary>
			public global::Java.Lang.Class AnnotationType()
			{
				if (id_annotationType == IntPtr.Zero)
					id_annotationType = JNIEnv.GetMethodID(class_ref, "annotationType", "()Ljava/lang/Class;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(JNIEnv.CallObjectMethod(Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached delegate that lets Java call equals on a managed object; it is created on
			/// first request.
			/// </summary>
			static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetEquals_Ljava_lang_Object_Handler()
			{
				if (cb_equals_Ljava_lang_Object_ == null)
					cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_Equals_Ljava_lang_Object_);
				return cb_equals_Ljava_lang_Object_;
			}

			/// <summary>
			/// Both handles are wrapped with DoNotTransfer since the Java caller owns them, and the
			/// comparison is forwarded to the managed peer.
			/// </summary>
			static bool n_Equals_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
			{
				Cue.IAnchorType __this = global::Java.Lang.Object.GetObject<Cue.IAnchorType>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Java.Lang.Object obj = Java.Lang.Object.GetObject<Java.Lang.Object>(native_obj, JniHandleOwnership.DoNotTransfer);
				bool __ret = ((Java.Lang.Annotation.IAnnotation)__this).Equals(obj);
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_equals_Ljava_lang_Object_;
			/// <summary>
			/// Packs obj into a one-slot argument array and calls Java equals on the wrapped
			/// object, resolving the method ID against class_ref on first use.
			/// </summary>
			public unsafe bool Equals(Java.Lang.Object obj)
			{
				if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
					id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "equals", "(Ljava/lang/Object;)Z");
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(obj);
				bool __ret = JNIEnv.CallBooleanMethod(((global::Java.Lang.Object)this).Handle, id_equals_Ljava_lang_Object_, __args);
				return __ret;
			}

			/// <summary>
			/// Cached delegate that lets Java call hashCode on a managed object; it is created on
			/// first request.
			/// </summary>
			static Delegate cb_hashCode;
#pragma warning disable 0169
			static Delegate GetGetHashCodeHandler()
			{
				if (cb_hashCode == null)
					cb_hashCode = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetHashCode);
				return cb_hashCode;
			}

			/// <summary>
			/// Forwards a Java hashCode call to the managed peer found from native__this.
			/// </summary>
			static int n_GetHashCode(IntPtr jnienv, IntPtr native__this)
			{
				Cue.IAnchorType __this = global::Java.Lang.Object.GetObject<Cue.IAnchorType>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return ((Java.Lang.Annotation.IAnnotation)__this).GetHashCode();
			}
#pragma warning restore 0169

			IntPtr id_hashCode;
			/// <summary>
			/// Returns whatever the Java hashCode of the wrapped object yields, with no computation
			/// on the managed side.
			/// </summary>
			public int GetHashCode()
			{
				if (id_hashCode == IntPtr.Zero)
					id_hashCode = JNIEnv.GetMethodID(class_ref, "hashCode", "()I");
				return JNIEnv.CallIntMethod(Handle, id_hashCode);
			}

			/// <summary>
			/// Cached delegate that lets Java call toString on a managed object; it is created on
			/// first request.
			/// </summary>
			static Delegate cb_toString;
#pragma warning disable 0169
			static Delegate GetToStringHandler()
			{
				if (cb_toString == null)
					cb_toString = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_ToString);
				return cb_toString;
			}

			/// <summary>
			/// Builds a new Java String from the managed result and returns it to Java as a local
			/// reference.
			/// </summary>
			static IntPtr n_ToString(IntPtr jnienv, IntPtr native__this)
			{
				Cue.IAnchorType __this = global::Java.Lang.Object.GetObject<Cue.IAnchorType>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString(((Java.Lang.Annotation.IAnnotation)__this).ToString());
			}
#pragma warning restore 0169

			IntPtr id_toString;
			/// <summary>
			/// GetString with TransferLocalRef converts the returned Java String and then releases
			/// its local reference.
			/// </summary>
			public string ToString()
			{
				if (id_toString == IntPtr.Zero)
					id_toString = JNIEnv.GetMethodID(class_ref, "toString", "()Ljava/lang/String;");
				return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_toString), JniHandleOwnership.TransferLocalRef);
			}
		}

		//
		// Summary:
		//     Cue line types.
		[global::Android.Runtime.RegisterAttribute("com/google/android/exoplayer2/text/Cue$LineType", DoNotGenerateAcw = true)]
		internal class ILineTypeInvoker : Java.Lang.Object, Cue.ILineType, Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable
		{
			/// <summary>
			/// Mirrors IAnchorTypeInvoker member for member but binds Cue$LineType. This static is
			/// the interface reference that Validate checks against.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass("com/google/android/exoplayer2/text/Cue$LineType");

			/// <summary>
			/// Returns the runtime class of the wrapped object, held in the per-instance class_ref.
			/// </summary>
			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType
			{
				get { return typeof(ILineTypeInvoker); }
			}

			/// <summary>
			/// Returns the existing or a new managed wrapper typed as ILineType, hiding the base
			/// GetObject.
			/// </summary>
			public static new ILineType GetObject(IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<Cue.ILineType>(handle, transfer);
			}

			/// <summary>
			/// Rejects any handle that is not a Cue$LineType instance before the base constructor
			/// stores it.
			/// </summary>
			static IntPtr Validate(IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
					throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
						 JNIEnv.GetClassNameFromInstance(handle), "com.google.android.exoplayer2.text.Cue.LineType"));
				return handle;
			}

			/// <summary>
			/// Frees the per-instance global class reference once; a repeated call finds it zero
			/// and skips the delete.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef(class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose(disposing);
			}

			IntPtr class_ref;

			/// <summary>
			/// Validate runs first through the base constructor argument; only afterwards does the
			/// body build the global class reference.
			/// </summary>
			public ILineTypeInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
				class_ref = JNIEnv.NewGlobalRef(local_ref);
				JNIEnv.DeleteLocalRef(local_ref);
			}

			static Delegate cb_annotationType;
#pragma warning disable 0169
			static Delegate GetAnnotationTypeHandler()
			{
				if (cb_annotationType == null)
					cb_annotationType = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_AnnotationType);
				return cb_annotationType;
			}

			/// <summary>
			/// Java-to-managed bridge for annotationType; the caller keeps ownership of
			/// native__this.
			/// </summary>
			static IntPtr n_AnnotationType(IntPtr jnienv, IntPtr native__this)
			{
				Cue.ILineType __this = global::Java.Lang.Object.GetObject<Cue.ILineType>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle(((Java.Lang.Annotation.IAnnotation)__this).AnnotationType());
			}
#pragma warning restore 0169

			IntPtr id_annotationType;
			/// <summary>
			/// Resolves annotationType against this instance's class_ref on first call and caches
			/// the method ID per instance.
			/// </summary>
			public global::Java.Lang.Class AnnotationType()
			{
				if (id_annotationType == IntPtr.Zero)
					id_annotationType = JNIEnv.GetMethodID(class_ref, "annotationType", "()Ljava/lang/Class;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(JNIEnv.CallObjectMethod(Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetEquals_Ljava_lang_Object_Handler()
			{
				if (cb_equals_Ljava_lang_Object_ == null)
					cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_Equals_Ljava_lang_Object_);
				return cb_equals_Ljava_lang_Object_;
			}

			/// <summary>
			/// Wraps both incoming handles without taking ownership, then forwards the comparison
			/// to the managed peer.
			/// </summary>
			static bool n_Equals_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
			{
				Cue.ILineType __this = global::Java.Lang.Object.GetObject<Cue.ILineType>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Java.Lang.Object obj = Java.Lang.Object.GetObject<Java.Lang.Object>(native_obj, JniHandleOwnership.DoNotTransfer);
				bool __ret = ((Java.Lang.Annotation.IAnnotation)__this).Equals(obj);
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_equals_Ljava_lang_Object_;
			/// <summary>
			/// Calls Java equals with obj as the single argument in a stack-allocated slot.
			/// </summary>
			public unsafe bool Equals(Java.Lang.Object obj)
			{
				if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
					id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "equals", "(Ljava/lang/Object;)Z");
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(obj);
				bool __ret = JNIEnv.CallBooleanMethod(((global::Java.Lang.Object)this).Handle, id_equals_Ljava_lang_Object_, __args);
				return __ret;
			}

			static Delegate cb_hashCode;
#pragma warning disable 0169
			static Delegate GetGetHashCodeHandler()
			{
				if (cb_hashCode == null)
					cb_hashCode = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetHashCode);
				return cb_hashCode;
			}

			/// <summary>
			/// Forwards a Java hashCode call to the managed peer.
			/// </summary>
			static int n_GetHashCode(IntPtr jnienv, IntPtr native__this)
			{
				Cue.ILineType __this = global::Java.Lang.Object.GetObject<Cue.ILineType>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return ((Java.Lang.Annotation.IAnnotation)__this).GetHashCode();
			}
#pragma warning restore 0169

			IntPtr id_hashCode;
			/// <summary>
			/// Delegates straight to the Java hashCode of the wrapped object.
			/// </summary>
			public int GetHashCode()
			{
				if (id_hashCode == IntPtr.Zero)
					id_hashCode = JNIEnv.GetMethodID(class_ref, "hashCode", "()I");
				return JNIEnv.CallIntMethod(Handle, id_hashCode);
			}

			static Delegate cb_toString;
#pragma warning disable 0169
			static Delegate GetToStringHandler()
			{
				if (cb_toString == null)
					cb_toString = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_ToString);
				return cb_toString;
			}

			/// <summary>
			/// Returns a newly created Java String holding the managed ToString result.
			/// </summary>
			static IntPtr n_ToString(IntPtr jnienv, IntPtr native__this)
			{
				Cue.ILineType __this = global::Java.Lang.Object.GetObject<Cue.ILineType>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString(((Java.Lang.Annotation.IAnnotation)__this).ToString());
			}
#pragma warning restore 0169

			IntPtr id_toString;
			/// <summary>
			/// Converts the Java toString result and releases its local reference through
			/// TransferLocalRef.
			/// </summary>
			public string ToString()
			{
				if (id_toString == IntPtr.Zero)
					id_toString = JNIEnv.GetMethodID(class_ref, "toString", "()Ljava/lang/String;");
				return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_toString), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static JNI field IDs, each zero until its property first runs. Each one is shared by its
		/// getter, its setter and every instance.
		/// </summary>
		static IntPtr bitmap_jfieldId;
		static IntPtr bitmapHeight_jfieldId;

		static IntPtr line_jfieldId;

		static IntPtr lineAnchor_jfieldId;

		static IntPtr lineType_jfieldId;

		static IntPtr position_jfieldId;

		static IntPtr positionAnchor_jfieldId;

		static IntPtr size_jfieldId;

		static IntPtr text_jfieldId;

		static IntPtr textAlignment_jfieldId;

		static IntPtr windowColor_jfieldId;

		static IntPtr windowColorSet_jfieldId;
		/// <summary>
		/// Constructor method IDs, resolved on first use of the matching constructor and cached for
		/// all later instances.
		/// </summary>
		static IntPtr id_ctor_Landroid_graphics_Bitmap_FIFIFF;
		/// <summary>
		/// Shared by the ICharSequence and string one-argument constructors, since both map to the
		/// same Java signature.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_CharSequence_;
		static IntPtr id_ctor_Ljava_lang_CharSequence_Landroid_text_Layout_Alignment_FIIFIF;
		static IntPtr id_ctor_Ljava_lang_CharSequence_Landroid_text_Layout_Alignment_FIIFIFZI;

		//
		// Summary:
		//     Constructs a Cue.
		//
		// Parameters:
		//   bitmap:
		//     The cue's bitmap.
		//
		//   horizontalPosition:
		//     The cue's horizontal position.
		//
		//   horizontalPositionAnchor:
		//     The cue's horizontal position anchor.
		//
		//   verticalPosition:
		//     The cue's vertical position.
		//
		//   verticalPositionAnchor:
		//     The cue's vertical position anchor.
		//
		//   width:
		//     Width of the cue box as a fraction of the viewport width.
		//
		//   height:
		//     Height of the cue box as a fraction of the viewport height.
		[global::Android.Runtime.Register(".ctor", "(Landroid/graphics/Bitmap;FIFIFF)V", "")]
		public unsafe Cue(global::Android.Graphics.Bitmap bitmap, float horizontalPosition, [global::Android.Runtime.IntDefAttribute(Type = "Com.Google.Android.Exoplayer2.Text.Cue", Fields = new string[] {
			"TypeUnset",
			"AnchorTypeStart",
			"AnchorTypeMiddle",
			"AnchorTypeEnd"})] int horizontalPositionAnchor, float verticalPosition, [global::Android.Runtime.IntDefAttribute(Type = "Com.Google.Android.Exoplayer2.Text.Cue", Fields = new string[] {
			"TypeUnset",
			"AnchorTypeStart",
			"AnchorTypeMiddle",
			"AnchorTypeEnd"})] int verticalPositionAnchor, float width, float height) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java peer is already attached, so a second Java object is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Seven slots that follow the signature: Bitmap, float, int, float, int, float, float.
			// The bitmap goes in through its existing handle, so no local reference is made and no
			// finally block is needed.
			JValue* __args = stackalloc JValue[7];
			__args[0] = new JValue(bitmap);
			__args[1] = new JValue(horizontalPosition);
			__args[2] = new JValue(horizontalPositionAnchor);
			__args[3] = new JValue(verticalPosition);
			__args[4] = new JValue(verticalPositionAnchor);
			__args[5] = new JValue(width);
			__args[6] = new JValue(height);
			// Subclass path: the Java type matching the managed subclass is created with the
			// bitmap signature.
			if (((object)this).GetType() != typeof(Cue))
			{
				SetHandle(
						JNIEnv.StartCreateInstance(((object)this).GetType(), "(Landroid/graphics/Bitmap;FIFIFF)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, "(Landroid/graphics/Bitmap;FIFIFF)V", __args);
				return;
			}

			// Resolves the bitmap constructor method ID once and caches it in its own static.
			if (id_ctor_Landroid_graphics_Bitmap_FIFIFF == IntPtr.Zero)
				id_ctor_Landroid_graphics_Bitmap_FIFIFF = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/graphics/Bitmap;FIFIFF)V");
			// Binds this wrapper to the allocated Java object before FinishCreateInstance runs the
			// Java constructor with the same seven arguments.
			SetHandle(
					JNIEnv.StartCreateInstance(Cue.class_ref, id_ctor_Landroid_graphics_Bitmap_FIFIFF, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, class_ref, id_ctor_Landroid_graphics_Bitmap_FIFIFF, __args);
		}
    }
}
