/*
 * Exposes an abstract Java result adapter to managed code, forwarding reads of its responder and
 * delivery of a service response to the Java methods getResponder and handleResponse. Each
 * outgoing call caches its method ID on first use and chooses virtual or non-virtual dispatch by
 * comparing the runtime type with ThresholdType. Java reaches managed overrides through the static
 * n_ methods, whose delegates the handler methods build once. BaseResultAdapterInvoker gives the
 * abstract class a concrete type that can wrap a raw Java handle.
 */
using System;
using Android.Runtime;

namespace AddLive.Impl
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.addlive.impl']/class[@name='BaseResultAdapter']"
	[global::Android.Runtime.Register ("com/addlive/impl/BaseResultAdapter", DoNotGenerateAcw=true)]
	public abstract partial class BaseResultAdapter : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/addlive/impl/BaseResultAdapter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BaseResultAdapter); }
		}

		static IntPtr id_ctor_Lcom_addlive_service_Responder_;
		/// <summary>
		/// Wraps an existing Java reference rather than creating a new Java object.
		/// </summary>
		protected BaseResultAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getResponder;
#pragma warning disable 0169
		static Delegate GetGetResponderHandler ()
		{
			if (cb_getResponder == null)
				cb_getResponder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResponder);
			return cb_getResponder;
		}

		static IntPtr n_GetResponder (IntPtr jnienv, IntPtr native__this)
		{
			BaseResultAdapter __this = global::Java.Lang.Object.GetObject<BaseResultAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The responder is handed back as a fresh local reference, which the Java caller
			// receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.Responder);
		}
#pragma warning restore 0169

		static IntPtr id_getResponder;
		public virtual unsafe global::AddLive.IResponder Responder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.addlive.impl']/class[@name='BaseResultAdapter']/method[@name='getResponder' and count(parameter)=0]"
			[Register ("getResponder", "()Lcom/addlive/service/Responder;", "GetGetResponderHandler")]
			get {
				if (id_getResponder == IntPtr.Zero)
					id_getResponder = JNIEnv.GetMethodID (class_ref, "getResponder", "()Lcom/addlive/service/Responder;");
				try {

					// Exact-type instances and invokers call virtually. Managed subclasses call
					// this class's implementation non-virtually, so a base call from an override
					// does not re-enter that override.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (JNIEnv.CallObjectMethod  (Handle, id_getResponder), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::AddLive.IResponder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResponder", "()Lcom/addlive/service/Responder;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_handleResponse_Lcom_addlive_impl_ServiceResponse_;
#pragma warning disable 0169
		static Delegate GetHandleResponse_Lcom_addlive_impl_ServiceResponse_Handler ()
		{
			if (cb_handleResponse_Lcom_addlive_impl_ServiceResponse_ == null)
				cb_handleResponse_Lcom_addlive_impl_ServiceResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HandleResponse_Lcom_addlive_impl_ServiceResponse_);
			return cb_handleResponse_Lcom_addlive_impl_ServiceResponse_;
		}

		static void n_HandleResponse_Lcom_addlive_impl_ServiceResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			BaseResultAdapter __this = global::Java.Lang.Object.GetObject<BaseResultAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The response is wrapped without taking ownership, because the reference belongs to
			// the Java caller for the duration of the callback.
			global::AddLive.Impl.ServiceResponse p0 = global::Java.Lang.Object.GetObject<global::AddLive.Impl.ServiceResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HandleResponse (p0);
		}
#pragma warning restore 0169

		static IntPtr id_handleResponse_Lcom_addlive_impl_ServiceResponse_;
		[Register ("handleResponse", "(Lcom/addlive/impl/ServiceResponse;)V", "GetHandleResponse_Lcom_addlive_impl_ServiceResponse_Handler")]
		public virtual unsafe void HandleResponse (global::AddLive.Impl.ServiceResponse p0)
		{
			if (id_handleResponse_Lcom_addlive_impl_ServiceResponse_ == IntPtr.Zero)
				id_handleResponse_Lcom_addlive_impl_ServiceResponse_ = JNIEnv.GetMethodID (class_ref, "handleResponse", "(Lcom/addlive/impl/ServiceResponse;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The JValue carries p0's existing Java handle. Since no new local reference is
				// created, the finally block has nothing to release.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_handleResponse_Lcom_addlive_impl_ServiceResponse_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "handleResponse", "(Lcom/addlive/impl/ServiceResponse;)V"), __args);
			} finally {
			}
		}
	}

	[global::Android.Runtime.Register ("com/addlive/impl/BaseResultAdapter", DoNotGenerateAcw=true)]
	internal class BaseResultAdapterInvoker : BaseResultAdapter {
		public BaseResultAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returning the invoker's own type makes GetType() == ThresholdType true for invoker
		/// instances, so their calls take the virtual path to the Java object's actual class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BaseResultAdapterInvoker); }
		}
	}

}
