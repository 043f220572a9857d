/*
 * Builds the package-choice question from a list of packages. GetPackageChoiceList turns each
 * package into an OoPackageItem with a positional id, translated texts, an image picked by package
 * code and a details list from GetDetailsForPackage. That list starts with a product card whose
 * action opens the pre-questionnaire and dispatches an open-requested event.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using core2.publicapi;

namespace core2
{
    public class OoPackageHelper
    {
		private static void RunAction()
		{
			smobile.Navigator.OpenOOQuestionnary(OoQuestionnaryType.PRE, null, false);
			smobile.DispatchEvent(new OpenRequestedEvent());
		}

		private static List<ListItem> GetDetailsForPackage(core2.publicapi.OOPackage package)
		{
			// The order is fixed: product card, spacer, translated content, then one header per
			// info entry and an optional footnote placeholder.
			var retDetails = new List<ListItem>
			{
				new ProductCardWrapperItem
					{Card = new ProductCardDataItem {Brand = package.Label, Description = package.Description, Currency = VpoDisplayExtensions.ToFeesText(new VPOFees{feesAmount = new Amount(package.Price, StringTable.GetString(45298)), feesFrequency = FeesFrenquencyEnum.MONTHLY}), Name = package.ImageURL, OnAction = RunAction}}, new EmptyItem(), new ContentItem {Content = TranslationExtensions.Translate(StringTable.GetString(45302), Dict.Main)},
			};

			// A null listing adds no headers, and an empty or null footnote adds no placeholder.
			if (package.InfoListing != null)
			{
				Array.ForEach(package.InfoListing.ToArray(), info => { retDetails.Add(new HeaderItem {Header = info}); });
			}

			if (!string.IsNullOrEmpty(package.Footnote))
			{
				retDetails.Add(new PlaceholderItem {Placeholder = package.Footnote});
			}


			return retDetails;
		}

		public static OoQuestionViewModel GetPackageChoiceList(List<core2.publicapi.OOPackage> packages)
		{
			var proposals = new List<OoQuestionItem>();
			// Ids are each package's index in the input, so the first package gets "0" and the
			// second gets "1".
			int i = 0;
			foreach (var pack in packages)
			{
				// A null Key or Comment stays null instead of being translated. Every item gets
				// the same four translated info lines.
				proposals.Add(new OoPackageItem
				{
					Id = i.ToString(),
					Title = pack.Key == null ? null : TranslationExtensions.Translate(pack.Key, Dict.Oo),
					Code = pack.Code,
					Subtitle = pack.Comment == null ? null : TranslationExtensions.Translate(pack.Comment, Dict.Oo),
					GlobalInfoListing = new []{ TranslationExtensions.Translate(StringTable.GetString(45250), Dict.Oo), TranslationExtensions.Translate(StringTable.GetString(45266), Dict.Oo), TranslationExtensions.Translate(StringTable.GetString(45345), Dict.Oo),TranslationExtensions.Translate(StringTable.GetString(45360), Dict.Oo)},
					Image = GetImageForPackage(pack.Code),
					PackageDetails = new OoPackageDetails
					{
						Title = pack.Label,
						Description = pack.Description,
						InfoListing = pack.InfoListing == null ? new string[0] : pack.InfoListing.ToArray(),
						Options = GetDetailsForPackage(pack),
						Settings = new ProductCardDataItem
						{
							Name = pack.ImageURL
						}
					},
					Footnote = pack.Footnote
				});

				i++;
			}

			return new OoQuestionViewModel
			{
				Label = TranslationExtensions.Translate(StringTable.GetString(45319), Dict.Oo),
				Proposals = proposals
			};
		}

		/// <summary>
		/// Compares the code with four table strings in order. Any other code, including null,
		/// falls back to the same image as the second match.
		/// </summary>
		public static SImages GetImageForPackage(string packageId)
		{
			if (packageId == StringTable.GetString(45330))
			{
				return SImages.PackStudent;
			}
			else if (packageId == StringTable.GetString(45341))
			{
				return SImages.PackYoung;
			}
			else if (packageId == StringTable.GetString(45416))
			{
				return SImages.PackActive;
			}
			else if (packageId == StringTable.GetString(45425))
			{
				return SImages.PackExpat;
			}
			else
			{
				return SImages.PackYoung;
			}
		}

	}
}
