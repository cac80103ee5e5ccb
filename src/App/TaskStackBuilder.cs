/*
 * Wraps the Java task-stack builder so managed code can fill a back stack of intents and launch
 * it. Create or From returns a wrapper around a Java instance, the Add methods append intents and
 * return the builder for chaining, and StartActivities or GetPendingIntent consume the collected
 * list. Every instance method resolves a JNI method ID once, caches it in a static field, then
 * calls Java either virtually or, for a managed subclass, nonvirtually against the bound class.
 * Each overridable method also has a cached delegate and a static n_ callback through which Java
 * reaches a managed override. Nested invoker classes wrap Java objects that implement the two
 * nested interfaces but have no managed type of their own.
 */
using System;
using System.Linq;
using Android.Runtime;
using Android.App;
using Android.Content;
using Android.OS;
using Java.Lang;

namespace Android.Support.V4.App {
	// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v4.app']/class[@name='TaskStackBuilder']"
	[global::Android.Runtime.Register ("android/support/v4/app/TaskStackBuilder", DoNotGenerateAcw=true)]
	public class TaskStackBuilder : global::Java.Lang.Object, global::Java.Lang.IIterable {

		/// <summary>
		/// Global reference to the bound Java class. It is IntPtr.Zero until class_ref first
		/// resolves it, and every member of this class reuses it after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup, static call and nonvirtual call in this class goes through this
		/// property, so the Java class must be loadable at runtime or the first access fails.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass receives the field by ref, so it can skip the lookup once the handle
				// is set; only the first access pays for the class search.
				return JNIEnv.FindClass ("android/support/v4/app/TaskStackBuilder", ref java_class_handle);
			}
		}

		/// <summary>
		/// Paired with ThresholdType. When the receiver is a managed subclass, calls target this
		/// Java class nonvirtually, so they reach the Java implementation instead of dispatching
		/// back into a managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each method compares this with GetType(). For a plain TaskStackBuilder the two are equal
		/// and a virtual JNI call is used; for class Foo : TaskStackBuilder, GetType() is Foo, the
		/// test fails and the nonvirtual path runs.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TaskStackBuilder); }
		}

		/// <summary>
		/// Wraps an existing Java object handle, and transfer decides whether this wrapper takes
		/// over that reference. No public constructor is declared, so managed instances come from
		/// Create, From, or handles that Java returns.
		/// </summary>
		protected TaskStackBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getIntentCount. It stays null until
		/// GetGetIntentCountHandler first runs and is reused after that.
		/// </summary>
		static Delegate cb_getIntentCount;
		/// <summary>
		/// JNI method ID for getIntentCount. It is resolved on the first read of IntentCount and
		/// then shared by every instance.
		/// </summary>
		static IntPtr id_getIntentCount;
		/// <summary>
		/// Number of intents collected so far. The value is read from the Java object on every
		/// access, and nothing is cached on the managed side.
		/// </summary>
		public virtual unsafe int IntentCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='TaskStackBuilder']/method[@name='getIntentCount' and count(parameter)=0]"
			[Register ("getIntentCount", "()I", "GetGetIntentCountHandler")]
			get {
				// A method ID stays valid while its class is loaded, so a single lookup serves all
				// later calls on any instance.
				if (id_getIntentCount == IntPtr.Zero)
					id_getIntentCount = JNIEnv.GetMethodID (class_ref, "getIntentCount", "()I");
				// The nonvirtual branch prevents a loop. A subclass that overrides IntentCount and
				// calls base would otherwise dispatch to the Java override, which calls
				// n_GetIntentCount, which runs the managed override again.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getIntentCount);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getIntentCount);
			}
		}

		/// <summary>
		/// The Register attribute on IntentCount names this method. When a Java subclass overrides
		/// getIntentCount, its native body is the delegate returned here.
		/// </summary>
		static Delegate GetGetIntentCountHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetIntentCount so that a managed exception
			// thrown in the callback is handled at the boundary instead of unwinding through
			// native frames.
			if (cb_getIntentCount == null)
				cb_getIntentCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIntentCount);
			return cb_getIntentCount;
		}

		/// <summary>
		/// Called by Java when an overriding subclass's getIntentCount runs. jnienv is the calling
		/// thread's JNI environment and native__this is the Java receiver.
		/// </summary>
		static int n_GetIntentCount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the receiver reference belongs to the Java caller. The
			// lookup finds the managed peer already bound to that handle.
			global::Android.Support.V4.App.TaskStackBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.TaskStackBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the property dispatches virtually in managed code, so the subclass override
			// supplies the count returned to Java.
			return __this.IntentCount;
		}

		/// <summary>
		/// Delegate cache for the addNextIntent callback. It is filled on first use by the handler
		/// below.
		/// </summary>
		static Delegate cb_addNextIntent_Landroid_content_Intent_;

		/// <summary>
		/// Connector named in the Register attribute of AddNextIntent. The delegate is built once
		/// and then reused for every registration.
		/// </summary>
		static Delegate GetAddNextIntent_Landroid_content_Intent_Handler ()
		{
			if (cb_addNextIntent_Landroid_content_Intent_ == null)
				cb_addNextIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddNextIntent_Landroid_content_Intent_);
			return cb_addNextIntent_Landroid_content_Intent_;
		}

		/// <summary>
		/// Java enters here when addNextIntent runs on a managed subclass. The callback unwraps the
		/// receiver and the intent, runs the managed method, and returns the resulting builder as a
		/// handle.
		/// </summary>
		static IntPtr n_AddNextIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_nextIntent)
		{
			global::Android.Support.V4.App.TaskStackBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.TaskStackBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The intent handle also belongs to the Java caller, so it is wrapped without taking
			// ownership.
			global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_nextIntent, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V4.App.TaskStackBuilder __ret = __this.AddNextIntent (p0);
			// ToLocalJniHandle creates a fresh local reference for the returned builder, and the
			// JNI return hands that reference to Java.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Method ID for addNextIntent, keyed to the exact Java signature declared in the Register
		/// attribute below.
		/// </summary>
		static IntPtr id_addNextIntent_Landroid_content_Intent_;
		/// <summary>
		/// Appends one intent and returns the builder for chaining. For example,
		/// Create(ctx).AddNextIntent(a).AddNextIntent(b) leaves two intents, a followed by b.
		/// </summary>
		[Register ("addNextIntent", "(Landroid/content/Intent;)Landroid/support/v4/app/TaskStackBuilder;", "GetAddNextIntent_Landroid_content_Intent_Handler")]
		public virtual unsafe global::Android.Support.V4.App.TaskStackBuilder AddNextIntent (global::Android.Content.Intent nextIntent)
		{
			// The signature string must match the Java method exactly. A mismatch makes
			// GetMethodID fail on this first call, not at build time.
			if (id_addNextIntent_Landroid_content_Intent_ == IntPtr.Zero)
				id_addNextIntent_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "addNextIntent", "(Landroid/content/Intent;)Landroid/support/v4/app/TaskStackBuilder;");
			// Filled on exactly one of the two branches below, then returned.
			global::Android.Support.V4.App.TaskStackBuilder __ret;
			// TransferLocalRef hands the local reference returned by Java to GetObject, which
			// takes it over, so it is not left dangling in this frame.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.TaskStackBuilder> (JNIEnv.CallObjectMethod (Handle, id_addNextIntent_Landroid_content_Intent_, new JValue (nextIntent)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.TaskStackBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_addNextIntent_Landroid_content_Intent_, new JValue (nextIntent)), JniHandleOwnership.TransferLocalRef);
			// Returning the builder is what makes chained Add calls possible.
			return __ret;
		}
#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the addNextIntentWithParentStack callback.
		/// </summary>
		static Delegate cb_addNextIntentWithParentStack_Landroid_content_Intent_;

		/// <summary>
		/// Connector referenced by the Register attribute of AddNextIntentWithParentStack, and
		/// built lazily.
		/// </summary>
		static Delegate GetAddNextIntentWithParentStack_Landroid_content_Intent_Handler ()
		{
			if (cb_addNextIntentWithParentStack_Landroid_content_Intent_ == null)
				cb_addNextIntentWithParentStack_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddNextIntentWithParentStack_Landroid_content_Intent_);
			return cb_addNextIntentWithParentStack_Landroid_content_Intent_;
		}

		/// <summary>
		/// Callback through which Java reaches a managed override of AddNextIntentWithParentStack.
		/// Handles are converted the same way as for addNextIntent.
		/// </summary>
		static IntPtr n_AddNextIntentWithParentStack_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_nextIntent)
		{
			global::Android.Support.V4.App.TaskStackBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.TaskStackBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming intent is borrowed from Java (DoNotTransfer), so its reference is not
			// released here.
			global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_nextIntent, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V4.App.TaskStackBuilder __ret = __this.AddNextIntentWithParentStack (p0);
			// The builder returned by the override goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Method ID for addNextIntentWithParentStack, resolved on first call.
		/// </summary>
		static IntPtr id_addNextIntentWithParentStack_Landroid_content_Intent_;
		/// <summary>
		/// Unlike AddNextIntent, the Java method also places the declared parent chain of the
		/// intent's target ahead of the intent itself. The wrapper passes the intent through
		/// unchanged.
		/// </summary>
		[Register ("addNextIntentWithParentStack", "(Landroid/content/Intent;)Landroid/support/v4/app/TaskStackBuilder;", "GetAddNextIntentWithParentStack_Landroid_content_Intent_Handler")]
		public virtual unsafe global::Android.Support.V4.App.TaskStackBuilder AddNextIntentWithParentStack (global::Android.Content.Intent nextIntent)
		{
			// The lookup is lazy, so a missing Java method surfaces only when this wrapper is
			// first called.
			if (id_addNextIntentWithParentStack_Landroid_content_Intent_ == IntPtr.Zero)
				id_addNextIntentWithParentStack_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "addNextIntentWithParentStack", "(Landroid/content/Intent;)Landroid/support/v4/app/TaskStackBuilder;");
			global::Android.Support.V4.App.TaskStackBuilder __ret;
			// Uses the same threshold test as every other instance method: a virtual call for the
			// exact type, and a nonvirtual call through ThresholdClass for subclasses.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.TaskStackBuilder> (JNIEnv.CallObjectMethod (Handle, id_addNextIntentWithParentStack_Landroid_content_Intent_, new JValue (nextIntent)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.TaskStackBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_addNextIntentWithParentStack_Landroid_content_Intent_, new JValue (nextIntent)), JniHandleOwnership.TransferLocalRef);
			// Returns the builder so that further Add calls can chain.
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the Activity overload of addParentStack.
		/// </summary>
		static Delegate cb_addParentStack_Landroid_app_Activity_;

		/// <summary>
		/// Connector for AddParentStack(Activity). Each overload has its own connector because each
		/// has its own Java signature.
		/// </summary>
		static Delegate GetAddParentStack_Landroid_app_Activity_Handler ()
		{
			if (cb_addParentStack_Landroid_app_Activity_ == null)
				cb_addParentStack_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddParentStack_Landroid_app_Activity_);
			return cb_addParentStack_Landroid_app_Activity_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides the Activity overload. The activity is
		/// wrapped without ownership and passed to the managed method.
		/// </summary>
		static IntPtr n_AddParentStack_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sourceActivity)
		{
			global::Android.Support.V4.App.TaskStackBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.TaskStackBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_sourceActivity, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V4.App.TaskStackBuilder __ret = __this.AddParentStack (p0);
			// Hands the resulting builder back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Method ID for the Activity overload. The separate IDs are what let JNI tell the three
		/// Java overloads apart, since the name alone is shared.
		/// </summary>
		static IntPtr id_addParentStack_Landroid_app_Activity_;
		/// <summary>
		/// Adds the parents of the given activity's screen, not the activity itself. The three
		/// overloads differ only in how that screen is named: an Activity here, a ComponentName or
		/// a Java Class below.
		/// </summary>
		[Register ("addParentStack", "(Landroid/app/Activity;)Landroid/support/v4/app/TaskStackBuilder;", "GetAddParentStack_Landroid_app_Activity_Handler")]
		public virtual unsafe global::Android.Support.V4.App.TaskStackBuilder AddParentStack (global::Android.App.Activity sourceActivity)
		{
			// The signature naming android/app/Activity is what selects this Java overload.
			if (id_addParentStack_Landroid_app_Activity_ == IntPtr.Zero)
				id_addParentStack_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "addParentStack", "(Landroid/app/Activity;)Landroid/support/v4/app/TaskStackBuilder;");
			global::Android.Support.V4.App.TaskStackBuilder __ret;
			// Chooses a virtual or nonvirtual call as elsewhere. The activity is passed as an
			// object handle in a JValue.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.TaskStackBuilder> (JNIEnv.CallObjectMethod (Handle, id_addParentStack_Landroid_app_Activity_, new JValue (sourceActivity)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.TaskStackBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_addParentStack_Landroid_app_Activity_, new JValue (sourceActivity)), JniHandleOwnership.TransferLocalRef);
			// Returns the builder after the parents have been added, so calls can chain.
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the ComponentName overload of addParentStack.
		/// </summary>
		static Delegate cb_addParentStack_Landroid_content_ComponentName_;

		/// <summary>
		/// Connector for AddParentStack(ComponentName), created once on first request.
		/// </summary>
		static Delegate GetAddParentStack_Landroid_content_ComponentName_Handler ()
		{
			if (cb_addParentStack_Landroid_content_ComponentName_ == null)
				cb_addParentStack_Landroid_content_ComponentName_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddParentStack_Landroid_content_ComponentName_);
			return cb_addParentStack_Landroid_content_ComponentName_;
		}

		/// <summary>
		/// Callback for the ComponentName overload. It unwraps the receiver and the component name,
		/// then invokes the managed method.
		/// </summary>
		static IntPtr n_AddParentStack_Landroid_content_ComponentName_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sourceActivityName)
		{
			global::Android.Support.V4.App.TaskStackBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.TaskStackBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.ComponentName p0 = global::Java.Lang.Object.GetObject<global::Android.Content.ComponentName> (native_sourceActivityName, JniHandleOwnership.DoNotTransfer);
			// C# overload resolution on the ComponentName type picks the matching managed
			// overload, so it stays aligned with the Java overload that called in.
			global::Android.Support.V4.App.TaskStackBuilder __ret = __this.AddParentStack (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Method ID for the ComponentName overload.
		/// </summary>
		static IntPtr id_addParentStack_Landroid_content_ComponentName_;
		/// <summary>
		/// Names the source screen by component rather than by a live Activity, so it can be used
		/// where no activity instance exists.
		/// </summary>
		[Register ("addParentStack", "(Landroid/content/ComponentName;)Landroid/support/v4/app/TaskStackBuilder;", "GetAddParentStack_Landroid_content_ComponentName_Handler")]
		public virtual unsafe global::Android.Support.V4.App.TaskStackBuilder AddParentStack (global::Android.Content.ComponentName sourceActivityName)
		{
			// The lookup uses the ComponentName signature, so the Java overload chosen matches the
			// managed one.
			if (id_addParentStack_Landroid_content_ComponentName_ == IntPtr.Zero)
				id_addParentStack_Landroid_content_ComponentName_ = JNIEnv.GetMethodID (class_ref, "addParentStack", "(Landroid/content/ComponentName;)Landroid/support/v4/app/TaskStackBuilder;");
			global::Android.Support.V4.App.TaskStackBuilder __ret;
			// Uses the same dispatch rule as the other instance methods.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.TaskStackBuilder> (JNIEnv.CallObjectMethod (Handle, id_addParentStack_Landroid_content_ComponentName_, new JValue (sourceActivityName)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.TaskStackBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_addParentStack_Landroid_content_ComponentName_, new JValue (sourceActivityName)), JniHandleOwnership.TransferLocalRef);
			// Returns the builder for chaining.
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the Java Class overload of addParentStack.
		/// </summary>
		static Delegate cb_addParentStack_Ljava_lang_Class_;

		/// <summary>
		/// Connector for AddParentStack(Class), built once.
		/// </summary>
		static Delegate GetAddParentStack_Ljava_lang_Class_Handler ()
		{
			if (cb_addParentStack_Ljava_lang_Class_ == null)
				cb_addParentStack_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddParentStack_Ljava_lang_Class_);
			return cb_addParentStack_Ljava_lang_Class_;
		}

		/// <summary>
		/// Callback for the Class overload. The incoming Class handle is wrapped without ownership.
		/// </summary>
		static IntPtr n_AddParentStack_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sourceActivityClass)
		{
			global::Android.Support.V4.App.TaskStackBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.TaskStackBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_sourceActivityClass, JniHandleOwnership.DoNotTransfer);
			// Overload resolution on Java.Lang.Class keeps the managed call on the matching
			// overload.
			global::Android.Support.V4.App.TaskStackBuilder __ret = __this.AddParentStack (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Method ID for the Class overload.
		/// </summary>
		static IntPtr id_addParentStack_Ljava_lang_Class_;
		/// <summary>
		/// Takes a Java.Lang.Class, not a System.Type, so a caller must supply the Java class
		/// handle of the activity type.
		/// </summary>
		[Register ("addParentStack", "(Ljava/lang/Class;)Landroid/support/v4/app/TaskStackBuilder;", "GetAddParentStack_Ljava_lang_Class_Handler")]
		public virtual unsafe global::Android.Support.V4.App.TaskStackBuilder AddParentStack (global::Java.Lang.Class sourceActivityClass)
		{
			// The signature naming java/lang/Class is what selects this overload on the Java side.
			if (id_addParentStack_Ljava_lang_Class_ == IntPtr.Zero)
				id_addParentStack_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "addParentStack", "(Ljava/lang/Class;)Landroid/support/v4/app/TaskStackBuilder;");
			global::Android.Support.V4.App.TaskStackBuilder __ret;
			// Same virtual or nonvirtual choice as the other overloads.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.TaskStackBuilder> (JNIEnv.CallObjectMethod (Handle, id_addParentStack_Ljava_lang_Class_, new JValue (sourceActivityClass)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.TaskStackBuilder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_addParentStack_Ljava_lang_Class_, new JValue (sourceActivityClass)), JniHandleOwnership.TransferLocalRef);
			// Returns the builder for chaining.
			return __ret;
		}

		/// <summary>
		/// Static method ID for create. It is kept apart from the instance IDs because it is
		/// resolved with GetStaticMethodID.
		/// </summary>
		static IntPtr id_create_Landroid_content_Context_;
		/// <summary>
		/// The connector string is empty because a static method cannot be overridden, so Java
		/// never needs a callback into managed code for it.
		/// </summary>
		[Register ("create", "(Landroid/content/Context;)Landroid/support/v4/app/TaskStackBuilder;", "")]
		public static unsafe global::Android.Support.V4.App.TaskStackBuilder Create (global::Android.Content.Context context)
		{
			// A static lookup and a static call through class_ref are used. There is no receiver
			// to dispatch on, so no threshold test is needed.
			if (id_create_Landroid_content_Context_ == IntPtr.Zero)
				id_create_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Landroid/content/Context;)Landroid/support/v4/app/TaskStackBuilder;");
			// The new Java builder comes back as a local reference, and the returned wrapper takes
			// it over.
			global::Android.Support.V4.App.TaskStackBuilder __ret = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.TaskStackBuilder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Landroid_content_Context_, new JValue (context)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the editIntentAt callback.
		/// </summary>
		static Delegate cb_editIntentAt_I;

		/// <summary>
		/// Connector for EditIntentAt, created once and reused.
		/// </summary>
		static Delegate GetEditIntentAt_IHandler ()
		{
			if (cb_editIntentAt_I == null)
				cb_editIntentAt_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_EditIntentAt_I);
			return cb_editIntentAt_I;
		}

		/// <summary>
		/// Java calls this for a managed override of EditIntentAt. The int index arrives as a plain
		/// value and needs no conversion.
		/// </summary>
		static IntPtr n_EditIntentAt_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Android.Support.V4.App.TaskStackBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.TaskStackBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The intent returned by the override goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.EditIntentAt (index));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for editIntentAt, resolved on first call.
		/// </summary>
		static IntPtr id_editIntentAt_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='TaskStackBuilder']/method[@name='editIntentAt' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("editIntentAt", "(I)Landroid/content/Intent;", "GetEditIntentAt_IHandler")]
		public virtual unsafe global::Android.Content.Intent EditIntentAt (int index)
		{
			// The lookup happens once, on the first call.
			if (id_editIntentAt_I == IntPtr.Zero)
				id_editIntentAt_I = JNIEnv.GetMethodID (class_ref, "editIntentAt", "(I)Landroid/content/Intent;");
			// The index is forwarded unchecked, so any range check rests with the Java method. The
			// returned intent is wrapped with ownership of its local reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod (Handle, id_editIntentAt_I, new JValue (index)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_editIntentAt_I, new JValue (index)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static method ID for from. It is kept separate from create's ID even though the call
		/// shape is the same.
		/// </summary>
		static IntPtr id_from_Landroid_content_Context_;
		/// <summary>
		/// Static like Create, so the connector is empty and no override path exists.
		/// </summary>
		[Register ("from", "(Landroid/content/Context;)Landroid/support/v4/app/TaskStackBuilder;", "")]
		public static unsafe global::Android.Support.V4.App.TaskStackBuilder From (global::Android.Content.Context context)
		{
			// Uses a static lookup against class_ref. Each static entry point caches its own ID.
			if (id_from_Landroid_content_Context_ == IntPtr.Zero)
				id_from_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "from", "(Landroid/content/Context;)Landroid/support/v4/app/TaskStackBuilder;");
			// Wraps the returned builder and takes over its local reference.
			global::Android.Support.V4.App.TaskStackBuilder __ret = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.TaskStackBuilder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_from_Landroid_content_Context_, new JValue (context)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the getIntent callback.
		/// </summary>
		static Delegate cb_getIntent_I;

		/// <summary>
		/// Connector for GetIntent, built on first request.
		/// </summary>
		static Delegate GetGetIntent_IHandler ()
		{
			if (cb_getIntent_I == null)
				cb_getIntent_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetIntent_I);
			return cb_getIntent_I;
		}

		/// <summary>
		/// Callback for a managed override of GetIntent. It converts only the receiver, because the
		/// index is already an int.
		/// </summary>
		static IntPtr n_GetIntent_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Android.Support.V4.App.TaskStackBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.TaskStackBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's intent to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetIntent (index));
		}

		/// <summary>
		/// Method ID for getIntent.
		/// </summary>
		static IntPtr id_getIntent_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='TaskStackBuilder']/method[@name='getIntent' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getIntent", "(I)Landroid/content/Intent;", "GetGetIntent_IHandler")]
		public virtual unsafe global::Android.Content.Intent GetIntent (int index)
		{
			// The ID is resolved on the first call.
			if (id_getIntent_I == IntPtr.Zero)
				id_getIntent_I = JNIEnv.GetMethodID (class_ref, "getIntent", "(I)Landroid/content/Intent;");
			// Reads the intent at index without copying it on the managed side. An out-of-range
			// index is left to the Java method.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod (Handle, id_getIntent_I, new JValue (index)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getIntent_I, new JValue (index)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the getIntents callback.
		/// </summary>
		static Delegate cb_getIntents;

		/// <summary>
		/// Connector for GetIntents, built once.
		/// </summary>
		static Delegate GetGetIntentsHandler ()
		{
			if (cb_getIntents == null)
				cb_getIntents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIntents);
			return cb_getIntents;
		}

		/// <summary>
		/// Java enters here when a managed subclass overrides getIntents. The managed array must be
		/// turned into a Java array before it is returned.
		/// </summary>
		static IntPtr n_GetIntents (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.App.TaskStackBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.TaskStackBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed result into a fresh Java Intent array, and that array is
			// what the Java caller receives.
			return JNIEnv.NewArray (__this.GetIntents ());
		}

		/// <summary>
		/// Method ID for getIntents, whose Java return type is an Intent array.
		/// </summary>
		static IntPtr id_getIntents;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='TaskStackBuilder']/method[@name='getIntents' and count(parameter)=0]"
		[Register ("getIntents", "()[Landroid/content/Intent;", "GetGetIntentsHandler")]
		public virtual unsafe global::Android.Content.Intent[] GetIntents ()
		{
			// The ID is resolved on the first call.
			if (id_getIntents == IntPtr.Zero)
				id_getIntents = JNIEnv.GetMethodID (class_ref, "getIntents", "()[Landroid/content/Intent;");
			// GetArray copies the Java array into a new managed Intent[] and releases the array
			// reference. Replacing entries in the returned managed array does not change the
			// builder's list.
			if (GetType () == ThresholdType)
				return (global::Android.Content.Intent[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getIntents), JniHandleOwnership.TransferLocalRef, typeof (global::Android.Content.Intent));
			else
				return (global::Android.Content.Intent[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getIntents), JniHandleOwnership.TransferLocalRef, typeof (global::Android.Content.Intent));
		}

		/// <summary>
		/// Delegate cache for the two-int getPendingIntent callback.
		/// </summary>
		static Delegate cb_getPendingIntent_II;

		/// <summary>
		/// Connector for GetPendingIntent(int, int), created once.
		/// </summary>
		static Delegate GetGetPendingIntent_IIHandler ()
		{
			if (cb_getPendingIntent_II == null)
				cb_getPendingIntent_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_GetPendingIntent_II);
			return cb_getPendingIntent_II;
		}

		/// <summary>
		/// Callback for a managed override of the two-int overload. Both ints pass straight
		/// through.
		/// </summary>
		static IntPtr n_GetPendingIntent_II (IntPtr jnienv, IntPtr native__this, int requestCode, int flags)
		{
			global::Android.Support.V4.App.TaskStackBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.TaskStackBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's PendingIntent to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetPendingIntent (requestCode, flags));
		}

		/// <summary>
		/// Method ID for the (II) overload of getPendingIntent, which is kept apart from the Bundle
		/// overload by its signature.
		/// </summary>
		static IntPtr id_getPendingIntent_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='TaskStackBuilder']/method[@name='getPendingIntent' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getPendingIntent", "(II)Landroid/app/PendingIntent;", "GetGetPendingIntent_IIHandler")]
		public virtual unsafe global::Android.App.PendingIntent GetPendingIntent (int requestCode, int flags)
		{
			// The ID is resolved on the first call.
			if (id_getPendingIntent_II == IntPtr.Zero)
				id_getPendingIntent_II = JNIEnv.GetMethodID (class_ref, "getPendingIntent", "(II)Landroid/app/PendingIntent;");
			// requestCode and flags travel as Java ints in separate JValues. For example, 0 and
			// (int)PendingIntentFlags.UpdateCurrent ask for a PendingIntent covering the whole
			// collected stack.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (JNIEnv.CallObjectMethod (Handle, id_getPendingIntent_II, new JValue (requestCode), new JValue (flags)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getPendingIntent_II, new JValue (requestCode), new JValue (flags)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the getPendingIntent overload that takes a Bundle.
		/// </summary>
		static Delegate cb_getPendingIntent_IILandroid_os_Bundle_;

		/// <summary>
		/// Connector for the Bundle overload. The extra IntPtr in the delegate type carries the
		/// options handle.
		/// </summary>
		static Delegate GetGetPendingIntent_IILandroid_os_Bundle_Handler ()
		{
			if (cb_getPendingIntent_IILandroid_os_Bundle_ == null)
				cb_getPendingIntent_IILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_GetPendingIntent_IILandroid_os_Bundle_);
			return cb_getPendingIntent_IILandroid_os_Bundle_;
		}

		/// <summary>
		/// Callback for a managed override of the three-argument overload. Only the Bundle needs
		/// unwrapping.
		/// </summary>
		static IntPtr n_GetPendingIntent_IILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, int requestCode, int flags, IntPtr native_options)
		{
			global::Android.Support.V4.App.TaskStackBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.TaskStackBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The options bundle is borrowed from the Java caller, so it is wrapped with
			// DoNotTransfer.
			global::Android.OS.Bundle p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_options, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetPendingIntent (requestCode, flags, p2));
		}

		/// <summary>
		/// Method ID for the (IILandroid/os/Bundle;) overload.
		/// </summary>
		static IntPtr id_getPendingIntent_IILandroid_os_Bundle_;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='TaskStackBuilder']/method[@name='getPendingIntent' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.os.Bundle']]"
		[Register ("getPendingIntent", "(IILandroid/os/Bundle;)Landroid/app/PendingIntent;", "GetGetPendingIntent_IILandroid_os_Bundle_Handler")]
		public virtual unsafe global::Android.App.PendingIntent GetPendingIntent (int requestCode, int flags, global::Android.OS.Bundle options)
		{
			// The ID is resolved on the first call.
			if (id_getPendingIntent_IILandroid_os_Bundle_ == IntPtr.Zero)
				id_getPendingIntent_IILandroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "getPendingIntent", "(IILandroid/os/Bundle;)Landroid/app/PendingIntent;");
			// Passes the two ints and the options handle in declaration order, because JNI matches
			// arguments by position.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (JNIEnv.CallObjectMethod (Handle, id_getPendingIntent_IILandroid_os_Bundle_, new JValue (requestCode), new JValue (flags), new JValue (options)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getPendingIntent_IILandroid_os_Bundle_, new JValue (requestCode), new JValue (flags), new JValue (options)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the iterator callback.
		/// </summary>
		static Delegate cb_iterator;

		/// <summary>
		/// Connector for Iterator, built once.
		/// </summary>
		static Delegate GetIteratorHandler ()
		{
			if (cb_iterator == null)
				cb_iterator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Iterator);
			return cb_iterator;
		}

		/// <summary>
		/// Callback for a managed override of iterator. It returns the override's IIterator to Java
		/// as a handle.
		/// </summary>
		static IntPtr n_Iterator (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.App.TaskStackBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.TaskStackBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Iterator ());
		}

		/// <summary>
		/// Method ID for iterator, which backs the IIterable contract this class declares.
		/// </summary>
		static IntPtr id_iterator;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='TaskStackBuilder']/method[@name='iterator' and count(parameter)=0]"
		[Register ("iterator", "()Ljava/util/Iterator;", "GetIteratorHandler")]
		public virtual unsafe global::Java.Util.IIterator Iterator ()
		{
			// The ID is resolved on the first call.
			if (id_iterator == IntPtr.Zero)
				id_iterator = JNIEnv.GetMethodID (class_ref, "iterator", "()Ljava/util/Iterator;");
			// Each call asks Java for a new iterator over the collected intents, wrapped as an
			// IIterator that owns its local reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (JNIEnv.CallObjectMethod (Handle, id_iterator), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_iterator), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the no-argument startActivities callback.
		/// </summary>
		static Delegate cb_startActivities;

		/// <summary>
		/// This connector returns an Action, not a Func, because startActivities returns void.
		/// </summary>
		static Delegate GetStartActivitiesHandler ()
		{
			if (cb_startActivities == null)
				cb_startActivities = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartActivities);
			return cb_startActivities;
		}

		/// <summary>
		/// Callback for a managed override of StartActivities(). There is nothing to return to
		/// Java.
		/// </summary>
		static void n_StartActivities (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V4.App.TaskStackBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.TaskStackBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch in managed code, so the subclass override performs the launch.
			__this.StartActivities ();
		}

		/// <summary>
		/// Method ID for the no-argument startActivities.
		/// </summary>
		static IntPtr id_startActivities;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='TaskStackBuilder']/method[@name='startActivities' and count(parameter)=0]"
		[Register ("startActivities", "()V", "GetStartActivitiesHandler")]
		public virtual unsafe void StartActivities ()
		{
			// The ID is resolved on the first call.
			if (id_startActivities == IntPtr.Zero)
				id_startActivities = JNIEnv.GetMethodID (class_ref, "startActivities", "()V");
			// Void call on the usual threshold branch. Any Java exception raised by the launch
			// surfaces from this call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startActivities);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_startActivities);
		}

		/// <summary>
		/// Delegate cache for the startActivities overload that takes a Bundle.
		/// </summary>
		static Delegate cb_startActivities_Landroid_os_Bundle_;

		/// <summary>
		/// Connector for StartActivities(Bundle), typed as an Action with an extra handle argument.
		/// </summary>
		static Delegate GetStartActivities_Landroid_os_Bundle_Handler ()
		{
			if (cb_startActivities_Landroid_os_Bundle_ == null)
				cb_startActivities_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartActivities_Landroid_os_Bundle_);
			return cb_startActivities_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Callback for a managed override of the Bundle overload. The options bundle is wrapped
		/// without ownership.
		/// </summary>
		static void n_StartActivities_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_options)
		{
			global::Android.Support.V4.App.TaskStackBuilder __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.TaskStackBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_options, JniHandleOwnership.DoNotTransfer);
			__this.StartActivities (p0);
		}

		/// <summary>
		/// Method ID for startActivities with a Bundle argument.
		/// </summary>
		static IntPtr id_startActivities_Landroid_os_Bundle_;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='TaskStackBuilder']/method[@name='startActivities' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("startActivities", "(Landroid/os/Bundle;)V", "GetStartActivities_Landroid_os_Bundle_Handler")]
		public virtual unsafe void StartActivities (global::Android.OS.Bundle options)
		{
			// The ID is resolved on the first call.
			if (id_startActivities_Landroid_os_Bundle_ == IntPtr.Zero)
				id_startActivities_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "startActivities", "(Landroid/os/Bundle;)V");
			// The options handle is passed as the single argument. The wrapper does not inspect
			// the Bundle.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startActivities_Landroid_os_Bundle_, new JValue (options));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_startActivities_Landroid_os_Bundle_, new JValue (options));
		}

		/// <summary>
		/// Used when Java hands over an object that implements the parentable interface but whose
		/// class has no managed binding. The interface's Register attribute names this type as its
		/// invoker.
		/// </summary>
		[Register ("android/support/v4/app/TaskStackBuilder$SupportParentable", DoNotGenerateAcw=true)]
		internal class ISupportParentableInvoker : global::Java.Lang.Object, global::Android.Support.V4.App.TaskStackBuilder.ISupportParentable {

			/// <summary>
			/// Class reference for the interface, found once when this type is initialised.
			/// Validate tests handles against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("android/support/v4/app/TaskStackBuilder$SupportParentable");
			/// <summary>
			/// Global reference to the wrapped object's own runtime class. It is set in the
			/// constructor and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed peer already bound to handle, or builds one, under the given
			/// ownership.
			/// </summary>
			public static global::Android.Support.V4.App.TaskStackBuilder.ISupportParentable GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.TaskStackBuilder.ISupportParentable> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base-constructor call, so a handle that is not an instance of the
			/// interface throws InvalidCastException before any invoker state exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "android.support.v4.app.TaskStackBuilder.SupportParentable"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference once. Zeroing the field after the delete keeps a
			/// second Dispose from freeing it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs first, then the object's class is captured for method lookups.
			/// </summary>
			public ISupportParentableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference valid only in this native frame, so it
				// is promoted to a global reference for the invoker's lifetime and the local one
				// is deleted at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Returns the object's actual class rather than the interface class, so method IDs are
			/// looked up where the implementation lives.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Identifies the invoker type itself as the threshold type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ISupportParentableInvoker); }
			}

			/// <summary>
			/// Delegate cache for the getSupportParentActivityIntent callback.
			/// </summary>
			static Delegate cb_getSupportParentActivityIntent;

			/// <summary>
			/// The interface's Register attribute names this connector together with this invoker
			/// type.
			/// </summary>
			static Delegate GetGetSupportParentActivityIntentHandler ()
			{
				if (cb_getSupportParentActivityIntent == null)
					cb_getSupportParentActivityIntent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSupportParentActivityIntent);
				return cb_getSupportParentActivityIntent;
			}

			/// <summary>
			/// Java calls this for managed implementations of the interface. The receiver is
			/// resolved to the interface rather than to a concrete class.
			/// </summary>
			static IntPtr n_GetSupportParentActivityIntent (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Support.V4.App.TaskStackBuilder.ISupportParentable __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.TaskStackBuilder.ISupportParentable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Whatever intent the implementation supplies goes back to Java as a local
				// reference.
				return JNIEnv.ToLocalJniHandle (__this.SupportParentActivityIntent);
			}

			/// <summary>
			/// Cached per instance, because it is resolved against this object's own class_ref,
			/// which can differ from one invoker to the next.
			/// </summary>
			IntPtr id_getSupportParentActivityIntent;
			public unsafe global::Android.Content.Intent SupportParentActivityIntent {
				get {
					// The lookup runs on the first read by this invoker.
					if (id_getSupportParentActivityIntent == IntPtr.Zero)
						id_getSupportParentActivityIntent = JNIEnv.GetMethodID (class_ref, "getSupportParentActivityIntent", "()Landroid/content/Intent;");
					// Always a virtual call. The invoker has no Java implementation of its own to
					// target nonvirtually, so dispatch follows the wrapped object's class.
					return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod  (Handle, id_getSupportParentActivityIntent), JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		/// <summary>
		/// Invoker for Java objects implementing the TaskStackBuilderImpl interface that have no
		/// managed type. Its layout mirrors ISupportParentableInvoker.
		/// </summary>
		[Register ("android/support/v4/app/TaskStackBuilder$TaskStackBuilderImpl", DoNotGenerateAcw=true)]
		internal class ITaskStackBuilderImplInvoker : global::Java.Lang.Object, global::Android.Support.V4.App.TaskStackBuilder.ITaskStackBuilderImpl {

			/// <summary>
			/// Interface class reference, found once and used only by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("android/support/v4/app/TaskStackBuilder$TaskStackBuilderImpl");
			/// <summary>
			/// Per-instance global reference to the wrapped object's runtime class.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the existing peer for handle, or a new one, under the given ownership.
			/// </summary>
			public static global::Android.Support.V4.App.TaskStackBuilder.ITaskStackBuilderImpl GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.TaskStackBuilder.ITaskStackBuilderImpl> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles that are not instances of the interface with InvalidCastException.
			/// The message includes the actual Java class name.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "android.support.v4.app.TaskStackBuilder.TaskStackBuilderImpl"));
				return handle;
			}

			/// <summary>
			/// Frees the class reference once and clears it, then lets the base release the object
			/// handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs inside the base call, so construction stops before any state is set
			/// when the type check fails.
			/// </summary>
			public ITaskStackBuilderImplInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is made global and then deleted immediately, so the
				// frame does not keep holding it.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Returns the wrapped object's actual class for method lookups.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Names the invoker type as the threshold type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ITaskStackBuilderImplInvoker); }
			}

			/// <summary>
			/// Delegate cache for the callback of the five-argument getPendingIntent.
			/// </summary>
			static Delegate cb_getPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_;

			/// <summary>
			/// Connector named in ITaskStackBuilderImpl's Register attribute. The delegate type
			/// lists the context, array, two ints and bundle after the two JNI arguments.
			/// </summary>
			static Delegate GetGetPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_Handler ()
			{
				if (cb_getPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_ == null)
					cb_getPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_GetPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_);
				return cb_getPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_;
			}

			/// <summary>
			/// Java enters here when a managed object implements the interface. Object arguments
			/// arrive as handles and the two ints arrive as values.
			/// </summary>
			static IntPtr n_GetPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, IntPtr native_p4)
			{
				global::Android.Support.V4.App.TaskStackBuilder.ITaskStackBuilderImpl __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.TaskStackBuilder.ITaskStackBuilderImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
				// GetArray with DoNotTransfer copies the caller's Java array into a new managed
				// Intent[] without taking over the array reference.
				global::Android.Content.Intent[] p1 = (global::Android.Content.Intent[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Android.Content.Intent));
				global::Android.OS.Bundle p4 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p4, JniHandleOwnership.DoNotTransfer);
				// The call goes through the interface, so any managed implementation handles it.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetPendingIntent (p0, p1, p2, p3, p4));
				// Copies the managed array back into the caller's Java array, so element changes
				// made by the implementation are visible to Java. native_p1 is not deleted because
				// the caller owns it.
				if (p1 != null)
					JNIEnv.CopyArray (p1, native_p1);
				return __ret;
			}

			/// <summary>
			/// Per-instance method ID, resolved against this invoker's own class_ref.
			/// </summary>
			IntPtr id_getPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_;
			public unsafe global::Android.App.PendingIntent GetPendingIntent (global::Android.Content.Context p0, global::Android.Content.Intent[] p1, int p2, int p3, global::Android.OS.Bundle p4)
			{
				if (id_getPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_ == IntPtr.Zero)
					id_getPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "getPendingIntent", "(Landroid/content/Context;[Landroid/content/Intent;IILandroid/os/Bundle;)Landroid/app/PendingIntent;");
				// NewArray builds a Java Intent array from p1 for the call.
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				// Always a virtual call through the wrapped object's class, passing the converted
				// array handle in place of p1.
				global::Android.App.PendingIntent __ret = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (JNIEnv.CallObjectMethod  (Handle, id_getPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3), new JValue (p4)), JniHandleOwnership.TransferLocalRef);
				// Element changes made by Java are copied back into p1, and then the local array
				// reference is freed. When p1 is null, neither step runs.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				return __ret;
			}
		}

		/// <summary>
		/// Binds one Java implementation of the pending-intent step. It,
		/// TaskStackBuilderImplHoneycomb and TaskStackBuilderImplJellybean have the same shape and
		/// differ only in the Java class they bind.
		/// </summary>
		[Register ("android/support/v4/app/TaskStackBuilder$TaskStackBuilderImplBase", DoNotGenerateAcw=true)]
		public class TaskStackBuilderImplBase : global::Java.Lang.Object, global::Android.Support.V4.App.TaskStackBuilder.ITaskStackBuilderImpl {

			/// <summary>
			/// Cached global class reference, filled on the first access of class_ref.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Resolves this nested Java class by its binary name with $, the form JNI expects.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("android/support/v4/app/TaskStackBuilder$TaskStackBuilderImplBase", ref java_class_handle);
				}
			}

			/// <summary>
			/// Used for nonvirtual calls when a managed subclass is the receiver.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() in GetPendingIntent to choose how the call is dispatched.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (TaskStackBuilderImplBase); }
			}

			/// <summary>
			/// Wraps an existing Java instance. Only the runtime and subclasses can construct one.
			/// </summary>
			protected TaskStackBuilderImplBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Delegate cache for this class's getPendingIntent callback. It is separate from the
			/// invoker's cache.
			/// </summary>
			static Delegate cb_getPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_;

			/// <summary>
			/// Connector used when a managed subclass overrides GetPendingIntent.
			/// </summary>
			static Delegate GetGetPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_Handler ()
			{
				if (cb_getPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_ == null)
					cb_getPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_GetPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_);
				return cb_getPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_;
			}

			/// <summary>
			/// Callback for a managed override. Its marshalling matches the invoker's: the array is
			/// copied in, the method is called, and element changes are copied back.
			/// </summary>
			static IntPtr n_GetPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, IntPtr native_p4)
			{
				global::Android.Support.V4.App.TaskStackBuilder.TaskStackBuilderImplBase __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.TaskStackBuilder.TaskStackBuilderImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Intent[] p1 = (global::Android.Content.Intent[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Android.Content.Intent));
				global::Android.OS.Bundle p4 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p4, JniHandleOwnership.DoNotTransfer);
				// Virtual dispatch in managed code runs the subclass override.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetPendingIntent (p0, p1, p2, p3, p4));
				// Writes managed changes back into the caller's Java array. The array reference
				// stays the caller's.
				if (p1 != null)
					JNIEnv.CopyArray (p1, native_p1);
				return __ret;
			}

			/// <summary>
			/// Static method ID, since the class is fixed here, unlike the per-instance IDs in the
			/// invokers.
			/// </summary>
			static IntPtr id_getPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_;
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='TaskStackBuilder.TaskStackBuilderImplBase']/method[@name='getPendingIntent' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.content.Intent[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='android.os.Bundle']]"
			[Register ("getPendingIntent", "(Landroid/content/Context;[Landroid/content/Intent;IILandroid/os/Bundle;)Landroid/app/PendingIntent;", "GetGetPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_Handler")]
			public virtual unsafe global::Android.App.PendingIntent GetPendingIntent (global::Android.Content.Context p0, global::Android.Content.Intent[] p1, int p2, int p3, global::Android.OS.Bundle p4)
			{
				// The ID is resolved on the first call.
				if (id_getPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_ == IntPtr.Zero)
					id_getPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "getPendingIntent", "(Landroid/content/Context;[Landroid/content/Intent;IILandroid/os/Bundle;)Landroid/app/PendingIntent;");
				// The managed array is copied into a new Java array before the call.
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				global::Android.App.PendingIntent __ret;
				// Same threshold rule as the outer class: a virtual call for the exact type, and a
				// nonvirtual call through ThresholdClass for subclasses, so an override calling
				// base does not loop.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (JNIEnv.CallObjectMethod  (Handle, id_getPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3), new JValue (p4)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3), new JValue (p4)), JniHandleOwnership.TransferLocalRef);
				// Copies Java's element changes back into p1 and then deletes the temporary array
				// reference. This is skipped when p1 is null.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				return __ret;
			}
		}

		/// <summary>
		/// Binds another Java implementation variant. The code matches TaskStackBuilderImplBase
		/// except for the class it binds.
		/// </summary>
		[Register ("android/support/v4/app/TaskStackBuilder$TaskStackBuilderImplHoneycomb", DoNotGenerateAcw=true)]
		public class TaskStackBuilderImplHoneycomb : global::Java.Lang.Object, global::Android.Support.V4.App.TaskStackBuilder.ITaskStackBuilderImpl {

			/// <summary>
			/// Cached global class reference for this variant.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// The nested Java class is located by its binary name.
					return JNIEnv.FindClass ("android/support/v4/app/TaskStackBuilder$TaskStackBuilderImplHoneycomb", ref java_class_handle);
				}
			}

			/// <summary>
			/// The Java class targeted by nonvirtual calls from subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Threshold type checked in GetPendingIntent.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (TaskStackBuilderImplHoneycomb); }
			}

			/// <summary>
			/// Wraps an existing Java instance of this variant.
			/// </summary>
			protected TaskStackBuilderImplHoneycomb (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Delegate cache for this variant's override callback.
			/// </summary>
			static Delegate cb_getPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_;

			/// <summary>
			/// Connector used when a managed subclass overrides GetPendingIntent.
			/// </summary>
			static Delegate GetGetPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_Handler ()
			{
				if (cb_getPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_ == null)
					cb_getPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_GetPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_);
				return cb_getPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_;
			}

			/// <summary>
			/// Marshals the Java arguments for a managed override, copying the array in and back
			/// out.
			/// </summary>
			static IntPtr n_GetPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, IntPtr native_p4)
			{
				global::Android.Support.V4.App.TaskStackBuilder.TaskStackBuilderImplHoneycomb __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.TaskStackBuilder.TaskStackBuilderImplHoneycomb> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Intent[] p1 = (global::Android.Content.Intent[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Android.Content.Intent));
				global::Android.OS.Bundle p4 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p4, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetPendingIntent (p0, p1, p2, p3, p4));
				// Reflects managed array edits back into the caller's Java array.
				if (p1 != null)
					JNIEnv.CopyArray (p1, native_p1);
				return __ret;
			}

			/// <summary>
			/// Method ID for this variant's getPendingIntent.
			/// </summary>
			static IntPtr id_getPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_;
			[Register ("getPendingIntent", "(Landroid/content/Context;[Landroid/content/Intent;IILandroid/os/Bundle;)Landroid/app/PendingIntent;", "GetGetPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_Handler")]
			public virtual unsafe global::Android.App.PendingIntent GetPendingIntent (global::Android.Content.Context p0, global::Android.Content.Intent[] p1, int p2, int p3, global::Android.OS.Bundle p4)
			{
				// The ID is resolved on the first call.
				if (id_getPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_ == IntPtr.Zero)
					id_getPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "getPendingIntent", "(Landroid/content/Context;[Landroid/content/Intent;IILandroid/os/Bundle;)Landroid/app/PendingIntent;");
				// A temporary Java array is built from p1.
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				global::Android.App.PendingIntent __ret;
				// Chooses a virtual or nonvirtual call with the same threshold test.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (JNIEnv.CallObjectMethod  (Handle, id_getPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3), new JValue (p4)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3), new JValue (p4)), JniHandleOwnership.TransferLocalRef);
				// Copies results back into p1 and frees the temporary array, but only when p1 is
				// not null.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				return __ret;
			}
		}

		/// <summary>
		/// Binds the third Java implementation variant, with the same layout as the other two.
		/// </summary>
		[Register ("android/support/v4/app/TaskStackBuilder$TaskStackBuilderImplJellybean", DoNotGenerateAcw=true)]
		public class TaskStackBuilderImplJellybean : global::Java.Lang.Object, global::Android.Support.V4.App.TaskStackBuilder.ITaskStackBuilderImpl {

			/// <summary>
			/// Cached global class reference for this variant.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// Resolved on the first access through FindClass's ref-caching overload.
					return JNIEnv.FindClass ("android/support/v4/app/TaskStackBuilder$TaskStackBuilderImplJellybean", ref java_class_handle);
				}
			}

			/// <summary>
			/// The Java class used for nonvirtual calls from managed subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Threshold type compared against GetType().
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (TaskStackBuilderImplJellybean); }
			}

			/// <summary>
			/// Wraps an existing Java instance of this variant.
			/// </summary>
			protected TaskStackBuilderImplJellybean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Delegate cache for the override callback.
			/// </summary>
			static Delegate cb_getPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_;

			/// <summary>
			/// Connector built once for the Java-to-managed path.
			/// </summary>
			static Delegate GetGetPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_Handler ()
			{
				if (cb_getPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_ == null)
					cb_getPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_GetPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_);
				return cb_getPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_;
			}

			/// <summary>
			/// Converts the handles and copies the array for a managed override.
			/// </summary>
			static IntPtr n_GetPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, IntPtr native_p4)
			{
				global::Android.Support.V4.App.TaskStackBuilder.TaskStackBuilderImplJellybean __this = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.TaskStackBuilder.TaskStackBuilderImplJellybean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Intent[] p1 = (global::Android.Content.Intent[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Android.Content.Intent));
				global::Android.OS.Bundle p4 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p4, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetPendingIntent (p0, p1, p2, p3, p4));
				// Sends managed element changes back to the Java array the caller passed.
				if (p1 != null)
					JNIEnv.CopyArray (p1, native_p1);
				return __ret;
			}

			/// <summary>
			/// Static method ID for this variant.
			/// </summary>
			static IntPtr id_getPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_;
			[Register ("getPendingIntent", "(Landroid/content/Context;[Landroid/content/Intent;IILandroid/os/Bundle;)Landroid/app/PendingIntent;", "GetGetPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_Handler")]
			public virtual unsafe global::Android.App.PendingIntent GetPendingIntent (global::Android.Content.Context p0, global::Android.Content.Intent[] p1, int p2, int p3, global::Android.OS.Bundle p4)
			{
				// The ID is resolved on the first call.
				if (id_getPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_ == IntPtr.Zero)
					id_getPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "getPendingIntent", "(Landroid/content/Context;[Landroid/content/Intent;IILandroid/os/Bundle;)Landroid/app/PendingIntent;");
				// The managed array is copied into a new Java array for the call.
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				global::Android.App.PendingIntent __ret;
				// Uses the usual threshold dispatch.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (JNIEnv.CallObjectMethod  (Handle, id_getPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3), new JValue (p4)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3), new JValue (p4)), JniHandleOwnership.TransferLocalRef);
				// Copies Java's edits back into p1 and releases the temporary array reference.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				return __ret;
			}
		}

		/// <summary>
		/// The third Register argument names ISupportParentableInvoker, which the runtime uses to
		/// wrap Java implementations that have no managed type.
		/// </summary>
		[Register ("android/support/v4/app/TaskStackBuilder$SupportParentable", "", "Android.Support.V4.App.TaskStackBuilder/ISupportParentableInvoker")]
		public interface ISupportParentable : IJavaObject, IDisposable {
			/// <summary>
			/// Intent for the screen's declared parent. Implementations return it, and Java reads
			/// it through the invoker or the callback above.
			/// </summary>
			global::Android.Content.Intent SupportParentActivityIntent {
				// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='TaskStackBuilder.SupportParentable']/method[@name='getSupportParentActivityIntent' and count(parameter)=0]"
				[Register ("getSupportParentActivityIntent", "()Landroid/content/Intent;", "GetGetSupportParentActivityIntentHandler:Android.Support.V4.App.TaskStackBuilder/ISupportParentableInvoker, Xamarin.Android.Support.v4")]
				get;
			}

		}

		/// <summary>
		/// Contract shared by the three implementation classes and by ITaskStackBuilderImplInvoker:
		/// build one PendingIntent from a context, an intent array, two ints and a bundle. The
		/// parameters are named only p0 to p4.
		/// </summary>
		[Register ("android/support/v4/app/TaskStackBuilder$TaskStackBuilderImpl", "", "Android.Support.V4.App.TaskStackBuilder/ITaskStackBuilderImplInvoker")]
		public interface ITaskStackBuilderImpl : IJavaObject, IDisposable {
			// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v4.app']/class[@name='TaskStackBuilder.TaskStackBuilderImpl']/method[@name='getPendingIntent' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.content.Intent[]'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='android.os.Bundle']]"
			[Register ("getPendingIntent", "(Landroid/content/Context;[Landroid/content/Intent;IILandroid/os/Bundle;)Landroid/app/PendingIntent;", "GetGetPendingIntent_Landroid_content_Context_arrayLandroid_content_Intent_IILandroid_os_Bundle_Handler:Android.Support.V4.App.TaskStackBuilder/ITaskStackBuilderImplInvoker, Xamarin.Android.Support.v4")]
			global::Android.App.PendingIntent GetPendingIntent (global::Android.Content.Context p0, global::Android.Content.Intent[] p1, int p2, int p3, global::Android.OS.Bundle p4);
		}
	}
}
