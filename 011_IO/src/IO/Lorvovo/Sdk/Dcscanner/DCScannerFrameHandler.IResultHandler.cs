using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Dcscanner {

	public sealed partial class DCScannerFrameHandler {

		// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.dcscanner']/interface[@name='DCScannerFrameHandler.ResultHandler']"
		[Register ("io/lorvovo/sdk/dcscanner/DCScannerFrameHandler$ResultHandler", "", "IO.Lorvovo.Sdk.Dcscanner.DCScannerFrameHandler/IResultHandlerInvoker")]
		public interface IResultHandler : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

			[Register ("handle", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)Z", "GetHandle_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler:IO.Lorvovo.Sdk.Dcscanner.DCScannerFrameHandler/IResultHandlerInvoker, IO.Lorvovo.Sdk")]
			bool Handle (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult result);
		}
	}
}
