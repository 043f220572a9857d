using System;
using Android.Runtime;

namespace IO.Lorvovo.Genericdocument.Entity {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.genericdocument.entity']/class[@name='GenericDocument']"
	[global::Android.Runtime.Register ("io/lorvovo/genericdocument/entity/GenericDocument", DoNotGenerateAcw=true)]
	public sealed class GenericDocument : global::Java.Lang.Object {

		internal GenericDocument (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
