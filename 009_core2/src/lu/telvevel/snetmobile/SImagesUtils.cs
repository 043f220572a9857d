/*
 * Maps each SImages value to a drawable resource id with one switch, and tells Undefined apart
 * from every other value. Several values share one drawable, so an id does not identify a single
 * value. Values not listed return 0. Only DefaultPicture depends on run-time state.
 */
using Android.Content;
using core2;

namespace lu.telvevel.snetmobile
{
	public static class SImagesUtils
	{
		/// <summary>
		/// Returns compile-time ids from the generated Resource.Drawable class. A new SImages
		/// member needs a case here; without one it falls to default and returns 0, which Android
		/// never assigns to a resource, so a caller that loads that id gets no drawable.
		/// </summary>
		public static int GetIdentifier(this SImages pImg, Context pContext)
		{
			switch (pImg)
			{
				// Undefined still has its own placeholder drawable; Exists, not this lookup, is
				// what treats it as absent.
				case SImages.Undefined: return Resource.Drawable.undefined;
				case SImages.RedCircle: return Resource.Drawable.icon_redcircle;
				case SImages.RedCross: return Resource.Drawable.icon_redcross;
				case SImages.AlertNotification: return Resource.Drawable.alertnotification;
				// Each sector value maps to its own sector_* drawable.
				case SImages.Financials: return Resource.Drawable.sector_financials;
				case SImages.Materials: return Resource.Drawable.sector_materials;
				case SImages.Cyclical: return Resource.Drawable.sector_cyclical;
				case SImages.Industrials: return Resource.Drawable.sector_industrials;
				case SImages.InformationTechnology: return Resource.Drawable.sector_informationtechnology;
				case SImages.Energy: return Resource.Drawable.sector_energy;
				case SImages.HealthCare: return Resource.Drawable.sector_healthcare;
				case SImages.Telecommunication: return Resource.Drawable.sector_telecommunication;
				case SImages.ConsumerStaples: return Resource.Drawable.sector_consumerstaples;
				case SImages.RealEstate: return Resource.Drawable.sector_realestate;
				case SImages.Utilities: return Resource.Drawable.sector_utilities;
				// Each region value, RegionNone included, has its own region_* drawable.
				case SImages.RegionEurope: return Resource.Drawable.region_europe;
				case SImages.RegionNone: return Resource.Drawable.region_none;
				case SImages.RegionPacific: return Resource.Drawable.region_pacific;
				case SImages.RegionNorthAmerica: return Resource.Drawable.region_northamerica;
				case SImages.RegionEmergingMarkets: return Resource.Drawable.region_emergingmarkets;
				case SImages.Account: return Resource.Drawable.account;
				case SImages.Amount: return Resource.Drawable.amount;
				case SImages.Orpe: return Resource.Drawable.orpe;
				case SImages.Calendar: return Resource.Drawable.calendar;
				// Product store icons use the lopstoreicons_ prefix. These resource names must
				// match the drawable file names exactly as spelled, whatever the enum member is
				// called.
				case SImages.ProductStoreSpeedInvest: return Resource.Drawable.lopstoreicons_speedinvesticon;
				case SImages.ProductStorePersonalLoan: return Resource.Drawable.lopstoreicons_personalloanicon;
				case SImages.ProductStorePackage: return Resource.Drawable.lopstoreicons_packageicon;
				case SImages.ProductStoreCurrentAccount: return Resource.Drawable.lopstoreicons_cureentaccounticon;
				case SImages.ProductStoreCard: return Resource.Drawable.lopstoreicons_cardicon;
				case SImages.ProductStoreSavingAccount: return Resource.Drawable.lopstoreicons_savingaccounticon;
				case SImages.ProductStoreFinancialInstruments: return Resource.Drawable.lopstoreicons_financialinstrumentsicon;
				case SImages.ProductStoreCedies: return Resource.Drawable.lopstoreicons_cediesicon;
				case SImages.ProductStoreBankApps: return Resource.Drawable.lopstoreicons_bankappsicon;
				case SImages.ProductStoreSPension: return Resource.Drawable.lopstoreicons_spensionicon;
				// Income and expense categories map to incExpCat_* drawables. The names on the
				// right follow the resource files, not the enum members.
				case SImages.IncExpCat_SalariesPensions : return Resource.Drawable.incExpCat_salariesPension;
				case SImages.IncExpCat_Leasing: return Resource.Drawable.incExpCat_leasing;
				case SImages.IncExpCat_LiquidationLoan: return Resource.Drawable.incExpCat_liquidationLoan;
				case SImages.IncExpCat_SubsidyGrants: return Resource.Drawable.incExpCat_subsidyGrand;
				case SImages.IncExpCat_SavingsInvest: return Resource.Drawable.incExpCat_savingsInvest;
				case SImages.IncExpCat_Refunds: return Resource.Drawable.incExpCat_refunds;
				case SImages.IncExpCat_Sales: return Resource.Drawable.incExpCat_sales;
				case SImages.IncExpCat_OtherEntries: return Resource.Drawable.incExpCat_otherEntries;
				case SImages.IncExpCat_Housing: return Resource.Drawable.incExpCat_housing;
				case SImages.IncExpCat_FoodHousehold: return Resource.Drawable.incExpCat_foodHousehold;
				case SImages.IncExpCat_Mobility: return Resource.Drawable.incExpCat_mobility;
				case SImages.IncExpCat_HealthWellBeing: return Resource.Drawable.incExpCat_healthWellBeing;
				// IncExpCat_SavingsInvest and IncExpCat_SavingsInvestment both return
				// incExpCat_savingsInvest.
				case SImages.IncExpCat_SavingsInvestment: return Resource.Drawable.incExpCat_savingsInvest;
				case SImages.IncExpCat_OtherExpenses: return Resource.Drawable.incExpCat_otherExpenses;
				case SImages.IncExpCat_Hobbies: return Resource.Drawable.incExpCat_hobbies;
				case SImages.IncExpCat_Shopping: return Resource.Drawable.incExpCat_shopping;
				case SImages.IncExpCat_Services: return Resource.Drawable.incExpCat_services;
				case SImages.IncExpCat_Children: return Resource.Drawable.incExpCat_children;
				case SImages.IncExpCat_Restaurant: return Resource.Drawable.incExpCat_refunds;
				case SImages.IncExpCat_LoanRepayment: return Resource.Drawable.incExpCat_refunds;
				case SImages.IncExpCat_Animals: return Resource.Drawable.incExpCat_animals;
				case SImages.IncExpCat_Withdraw: return Resource.Drawable.incExpCat_withdraw;
				case SImages.IncExpCat_WaitingToBeCategorized: return Resource.Drawable.incExpCat_waitingToBeCategorized;
				// Goal categories reuse income and expense icons for Housing, Vehicle (mobility),
				// Hobbies and Provision (waitingToBeCategorized). Furniture, Holidays, Gift and
				// Others have their own goalCat_* drawables.
				case SImages.GoalCat_Housing: return Resource.Drawable.incExpCat_housing;
				case SImages.GoalCat_Furniture: return Resource.Drawable.goalCat_furniture;
				case SImages.GoalCat_Vehicle: return Resource.Drawable.incExpCat_mobility;
				case SImages.GoalCat_Holidays: return Resource.Drawable.goalCat_holidays;
				case SImages.GoalCat_Hobbies: return Resource.Drawable.incExpCat_hobbies;
				case SImages.GoalCat_Provision: return Resource.Drawable.incExpCat_waitingToBeCategorized;
				case SImages.GoalCat_Gift: return Resource.Drawable.goalCat_gift;
				case SImages.GoalCat_Others: return Resource.Drawable.goalCat_others;
				// Gauge1 to Gauge5 map in order to gauge_1 to gauge_5.
				case SImages.Gauge1: return Resource.Drawable.gauge_1;
				case SImages.Gauge2: return Resource.Drawable.gauge_2;
				case SImages.Gauge3: return Resource.Drawable.gauge_3;
				case SImages.Gauge4: return Resource.Drawable.gauge_4;
				case SImages.Gauge5: return Resource.Drawable.gauge_5;
				case SImages.Pending: return Resource.Drawable.pending;
				case SImages.Alert: return Resource.Drawable.alert;
				case SImages.Arrow: return Resource.Drawable.arrow;
				case SImages.Info: return Resource.Drawable.info;
				case SImages.Message: return Resource.Drawable.message;
				case SImages.Add: return Resource.Drawable.add;
				case SImages.Remove: return Resource.Drawable.remove;
				case SImages.Remove2: return Resource.Drawable.remove2;
				case SImages.EmptyStar: return Resource.Drawable.emptyStar;
				case SImages.FilledStar: return Resource.Drawable.filledStar;
				case SImages.Attachment: return Resource.Drawable.attachment;
				// Female picture only when the value from eventRouter.GetConventionInfo() is non-null and its
				// isFemale is true; otherwise, including when it is null, the male picture is
				// used. g() is called twice, so the two calls can return different values.
				case SImages.DefaultPicture: return core2.smobile.eventRouter.GetConventionInfo() != null && core2.smobile.eventRouter.GetConventionInfo().isFemale ? Resource.Drawable.defaultPicture_female : Resource.Drawable.defaultPicture_male;
				// PL values pick car, furniture, other and real estate pictures; PLLiquidation,
				// further down, reuses incExpCat_liquidationLoan.
				case SImages.PLNewCar: return Resource.Drawable.pLNewCar;
				case SImages.PLUsedCar: return Resource.Drawable.pLUsedCar;
				case SImages.PLElectricCar: return Resource.Drawable.pLElectricCar;
				case SImages.PLFurniture: return Resource.Drawable.pLFurniture;
				case SImages.PLOther: return Resource.Drawable.pLOther;
				case SImages.PLRealEstate: return Resource.Drawable.pLRealEstate;
				case SImages.Edit: return Resource.Drawable.edit;
				case SImages.Statistics: return Resource.Drawable.statistics;
				case SImages.Rib: return Resource.Drawable.statistics;
				// The second semicolon here and on the next line is an empty statement and changes
				// nothing.
				case SImages.Document: return Resource.Drawable.document; ;
				case SImages.Locked: return Resource.Drawable.locked; ;
				case SImages.Unlocked: return Resource.Drawable.unlocked;
				case SImages.Contract: return Resource.Drawable.contract;
				case SImages.MiaBarChart: return Resource.Drawable.mia_bar_chart;
				// RefreshBalance and Reload, further down, both return reloadArrow.
				case SImages.RefreshBalance: return Resource.Drawable.reloadArrow;
				// Informations returns the same info drawable as Info.
				case SImages.Informations: return Resource.Drawable.info;
				// CC values map to cc_* drawables; CCBlock uses the cc_block_new variant.
				case SImages.CCEU: return Resource.Drawable.cc_eu;
				case SImages.CCWww: return Resource.Drawable.cc_www;
				case SImages.CCEarth: return Resource.Drawable.cc_earth;
				case SImages.CCGetMoney: return Resource.Drawable.cc_get_money;
				case SImages.CCCreditCardVerso: return Resource.Drawable.cc_credit_cards_verso;
				case SImages.CCBlock: return Resource.Drawable.cc_block_new;
				case SImages.CCLimit: return Resource.Drawable.cc_limit;
				case SImages.CCBrokenCard: return Resource.Drawable.cc_broken_card;
				case SImages.CCStolenCard: return Resource.Drawable.cc_stolen_card;
				case SImages.CCPaymentSettings: return Resource.Drawable.cc_payment_settings;
				case SImages.CCPin: return Resource.Drawable.cc_pin;
				case SImages.CCACCESS: return Resource.Drawable.cc_access;
				case SImages.CCAPPLEPAY: return Resource.Drawable.cc_pin;
				case SImages.CCMVT: return Resource.Drawable.home_facture;
				// Each VPO order state has its own vpo_order_* drawable.
				case SImages.VPOOrderAchieved: return Resource.Drawable.vpo_order_achieved;
				case SImages.VPOOrderInactive: return Resource.Drawable.vpo_order_inactive;
				case SImages.VPOOrderAlert: return Resource.Drawable.vpo_order_alert;
				case SImages.VPOOrderPending: return Resource.Drawable.vpo_order_pending;
				case SImages.Plus: return Resource.Drawable.plus;
				case SImages.Reload: return Resource.Drawable.reloadArrow;
				case SImages.Card: return Resource.Drawable.card;
				case SImages.CardStatement: return Resource.Drawable.cardStatement;
				case SImages.InfoRed: return Resource.Drawable.infoRed;
				case SImages.Instruments: return Resource.Drawable.instruments;
				case SImages.Limit2: return Resource.Drawable.limit2;
				// Lock returns locked, the same drawable as Locked.
				case SImages.Lock: return Resource.Drawable.locked;
				case SImages.MIA: return Resource.Drawable.mia;
				case SImages.Pin2: return Resource.Drawable.pin2;
				case SImages.Balance: return Resource.Drawable.balance;
				// FlagEn maps to flag_gb_27, while FlagFr and FlagDe use flag_fr_27 and
				// flag_de_27.
				case SImages.FlagFr: return Resource.Drawable.flag_fr_27;
				case SImages.FlagDe: return Resource.Drawable.flag_de_27;
				case SImages.FlagEn: return Resource.Drawable.flag_gb_27;
				case SImages.No: return Resource.Drawable.no;
				case SImages.Yes: return Resource.Drawable.yes;
				// GenderFemale and GenderMale always return the fixed female and male drawables.
				// DefaultPicture instead picks between its two pictures from the convention info.
				case SImages.GenderFemale: return Resource.Drawable.female;
				case SImages.GenderMale: return Resource.Drawable.male;
				// Passeport uses the nationality drawable.
				case SImages.Passeport: return Resource.Drawable.nationality;
				case SImages.IdCard: return Resource.Drawable.id_card;
				// PackActive uses the pack_active_new variant; the other packs use plain pack_*
				// names.
				case SImages.PackActive: return Resource.Drawable.pack_active_new;
				case SImages.PackExpat: return Resource.Drawable.pack_expat;
				case SImages.PackStudent: return Resource.Drawable.pack_student;
				case SImages.PackYoung: return Resource.Drawable.pack_young;
				case SImages.Print: return Resource.Drawable.print;
				case SImages.Sign: return Resource.Drawable.sign;
				case SImages.Mail: return Resource.Drawable.mail;
				case SImages.PLLiquidation: return Resource.Drawable.incExpCat_liquidationLoan;
				case SImages.Request: return Resource.Drawable.textBulletAlt;
				case SImages.Share: return Resource.Drawable.share;
				// Delete returns remove2, the same drawable as Remove2.
				case SImages.Delete: return Resource.Drawable.remove2;
				case SImages.EmptyHistory: return Resource.Drawable.emptyHistory;
				case SImages.EmptyRequest: return Resource.Drawable.emptyRequest;
				// Store uses lopstoreicon, a single drawable separate from the lopstoreicons_*
				// product icons.
				case SImages.Store: return Resource.Drawable.lopstoreicon;
				// MySpace entries map to myspace_* drawables for store, documents, settings and
				// logout.
				case SImages.MySpaceStore: return Resource.Drawable.myspace_store;
				case SImages.MySpaceDocs: return Resource.Drawable.myspace_docs;
				case SImages.MySpaceParams: return Resource.Drawable.myspace_params;
				case SImages.MySpaceLogout: return Resource.Drawable.myspace_logout;
				case SImages.Other: return Resource.Drawable.other;
				case SImages.BulletSimulators: return Resource.Drawable.bullet_simulators;
				case SImages.BulletBranches: return Resource.Drawable.bullet_branches;
				case SImages.BulletShorcuts: return Resource.Drawable.bullet_shorcuts;
				case SImages.ChevronDoubleRight: return Resource.Drawable.chevron_double_right;
				case SImages.HelpCenter: return Resource.Drawable.help_center_logo;
				case SImages.LogoBridalix: return Resource.Drawable.logo_bridalix;
				// Any SImages value without a case returns 0, which is not a drawable id.
				default: return 0;
			}
		}

		/// <summary>
		/// False only for Undefined. It does not check that GetIdentifier has a case, so a value
		/// that gets 0 there still counts as existing.
		/// </summary>
		public static bool Exists(this SImages pImg)
		{
			return pImg == SImages.Undefined ? false : true;
		}
	}
}
