using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.Result {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.result']/interface[@name='ResultRepository']"
	[Register ("io/lorvovo/sdk/ui/result/ResultRepository", "", "")]
	public interface IResultRepository : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
