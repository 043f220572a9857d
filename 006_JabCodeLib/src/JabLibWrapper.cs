using System;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace JabCodeLib
{
	[System.CodeDom.Compiler.GeneratedCode("Xamarin.Android.Build.Tasks", "13.1.0.5")]
	public class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}

		public Resource()
		{
		}

		public class Attribute
		{
			static Attribute()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Attribute()
			{
			}
		}

		public class String
		{
			public static int library_name = 0x7f010000;

			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private String()
			{
			}
		}
	}


	public static class JabCodeFuncs
	{
		public static string DecodeBmp(byte[] image, int width, int height)
		{
			int len = 0;
			IntPtr intPtr = IntPtr.Zero;
			string msg= System.String.Empty;
			intPtr = JabCodeWrapper.Decode(image, image.Length, width, height, out len);
			if (len > 0)
			{
				msg = System.Runtime.InteropServices.Marshal.PtrToStringAuto(intPtr + 8, len);
			}
			return msg;

		}

		public static string DecodePng(byte[] image)
		{
			int len = 0;
			IntPtr intPtr = IntPtr.Zero;
			string msg = System.String.Empty;
			intPtr = JabCodeWrapper.Decode(image, image.Length, out len);
			if(len > 0)
			{
				msg = System.Runtime.InteropServices.Marshal.PtrToStringAuto(intPtr + 8, len);
			}
			return msg;
		}

		public static byte[] Encode(string data)
		{
			int color = 8;
			int symbol = 6;
			int length = 0;
			IntPtr intPtr = IntPtr.Zero;
			intPtr = JabCodeWrapper.Encode(data, color, symbol, out length);
			if (length > 0)
			{
				byte[] img = new byte[length];
				System.Runtime.InteropServices.Marshal.Copy(intPtr, img, 0, length);
				return img;
			}

			return null;
		}
	}

	class JabLibFuncsSafeHandle : SafeHandleZeroOrMinusOneIsInvalid
	{
		public JabLibFuncsSafeHandle() : base(true) { }
		public IntPtr Ptr => handle;

		protected override bool ReleaseHandle()
		{
			return true;
		}
	}

	static class JabCodeWrapper
	{
		const string DllName = @"libJabcode.so";

		[DllImport(DllName,
		#region agx_namingconvention_entry_points
		EntryPoint = "decode"
		#endregion agx_namingconvention_entry_points
		)]
		internal static extern IntPtr Decode(
		byte[] image,
		int size, int width, int height, out int len);

		[DllImport(DllName,
		#region agx_namingconvention_entry_points
		EntryPoint = "decodePNG"
		#endregion agx_namingconvention_entry_points
		)]
		internal static extern IntPtr Decode(
		byte[] image, int size, out int len);

		[DllImport(DllName,
		#region agx_namingconvention_entry_points
		EntryPoint = "encode"
		#endregion agx_namingconvention_entry_points
		)]
		internal static extern IntPtr Encode(string data, int nbrColor, int nbrSymbol, out int len); 
	}
}
