using System.Linq;
using Newtonsoft.Json;

namespace core2
{
	public partial class LTContext {
		private const int MaxEncodedLength = 111;
		private const string Ellipsis = "...";

		[JsonProperty(PropertyName = "title")]
		public string Title { get; set; }

		[JsonProperty(PropertyName = "key1")]
		public string Key1 { get; set; }

		[JsonProperty(PropertyName = "value1")]
		[JsonConverter(typeof(Base64Converter))]
		public string Value1 { get; set; }

		[JsonProperty(PropertyName = "key2")]
		public string Key2 { get; set; }

		[JsonProperty(PropertyName = "value2")]
		[JsonConverter(typeof(Base64Converter))]
		public string Value2 { get; set; }

		[JsonProperty(PropertyName = "key3")]
		public string Key3 { get; set; }

		[JsonProperty(PropertyName = "value3")]
		[JsonConverter(typeof(Base64Converter))]
		public string Value3 { get; set; }

		[JsonProperty(PropertyName = "key4")]
		public string Key4 { get; set; }

		[JsonProperty(PropertyName = "value4")]
		[JsonConverter(typeof(Base64Converter))]
		public string Value4 { get; set; }

		/// <summary>
		/// ASCII letters, digits and the unreserved marks stay as they are in a URL.
		/// </summary>
		private static bool IsPlainChar(char c) {
			return c < 128 && (char.IsLetterOrDigit(c) || "-_.~".IndexOf(c) >= 0);
		}

		public static int EncodedLengthFor(string pValue, bool pIsTitle) {
			// Null or empty fields add nothing, including their separator.
			if (string.IsNullOrEmpty(pValue)) return 0;
			// Plain characters count once and all others three times, as in percent-encoding; a
			// title adds 3 and any other field 1 separator. Example: "ab é" as a non-title gives 3
			// + 1×3 + 1 = 7 if the space is not plain.
			int plain = pValue.ToCharArray().Count(IsPlainChar);
			int others = pValue.Length - plain;
			return plain + others * 3 + (pIsTitle ? 3 : 1);
		}

		/// <summary>
		/// The value as it fits in what the other fields leave of MaxEncodedLength, cut at the end
		/// and marked with the ellipsis when it is too long.
		/// </summary>
		public string EllipsizeToFit(string pValue) {
			int room = MaxEncodedLength - GetEncodedLenght();
			if (EncodedLengthFor(pValue, false) <= room) return pValue;
			string cut = pValue;
			while (cut.Length > 0 && EncodedLengthFor(cut + Ellipsis, false) > room) cut = cut.Substring(0, cut.Length - 1);
			return cut + Ellipsis;
		}

		public int GetEncodedLenght() {
			// Only the title and the eight key and value strings are counted, each as their plain
			// text, not as their Base64 form.
			return EncodedLengthFor(Title, true)
				+ EncodedLengthFor(Key1, false) + EncodedLengthFor(Value1, false)
				+ EncodedLengthFor(Key2, false) + EncodedLengthFor(Value2, false)
				+ EncodedLengthFor(Key3, false) + EncodedLengthFor(Value3, false)
				+ EncodedLengthFor(Key4, false) + EncodedLengthFor(Value4, false);
		}
	}
}
