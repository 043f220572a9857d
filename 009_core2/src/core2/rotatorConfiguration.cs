/*
 * Static settings for the circular bullet menu. Fields set at runtime hold geometry, scale and
 * angle limits; constants fix the label-hiding angles, the animation time and the defaults.
 * GetBulletConfigurations rebuilds DEFAULT_ORDER and a fresh array of bulletConfiguration entries
 * on each call. It translates each label and description at that moment. The tags are written as
 * string literals equal to bulletConfiguration's TAG_ values.
 */
using System.Collections.Generic;
using System.Linq;

namespace core2
{
    public static class rotatorConfiguration
    {
        /// <summary>
        /// Read by RotatorBase.LogStatus, which returns at once when this is false.
        /// </summary>
        public static bool DEBUGGABLE;

        public static float BULLET_SELECTED_Y_DISPLACEMENT;
        public static float BULLET_SELECTED_X_DISPLACEMENT;
        public static int RADIUS;

        public static float ALPHA;
        private const int ALPHA_MIN = 140, ALPHA_MID = 170, ALPHA_MAX = 250;

        public static float HORIZONTAL_SCALE_FACTOR;
        public static float BULLET_DOWN_SCALE_FACTOR;

        public static float UPPER_LIMIT_ANGLE;
        public static float LOWER_LIMIT_ANGLE;

        public static float CIRCLE_CLOSE_POINT;

        public const float CIRCLE_START_POINT = 0;

        #region Label
        /// <summary>
        /// Bounds in radians on a bullet's angle (beta + alpha): BulletNode.IsLabelVisible returns
        /// false below the upper set point or above the lower one, before it looks at any
        /// neighbours.
        /// </summary>
        public const float HIDELABEL_UPPER_SET_POINT = 0.15707964f;
        public const float HIDELABEL_LOWER_SET_POINT = 2.984513f;

        /// <summary>
        /// These hold the same values as the general set points above.
        /// </summary>
        public const float HIDELABEL_UPPER_SET_POINT_IPAD = 0.15707964f;
        public const float HIDELABEL_LOWER_SET_POINT_IPAD = 2.984513f;

        #endregion

        public static int BULLET_SIZE;
        public static int BULLET_BOTTOM_PADDING;

        public const float ANIMATION_TIME = 0.5f;
        public const int DEFAULT_MAX_BULLETS_ON_SCREEN = 6;
        public const float DEFAULT_ALPHA = 0.7807989f;
        public const float DEFAULT_TALL_ALPHA = 0.7007989f;
        public const float DEFAULT_IPAD_ALPHA = 0.6407989f;

        /// <summary>
        /// Has the same value as the 0.4-radian gap between neighbours that
        /// BulletNode.IsLabelVisible compares against.
        /// </summary>
        public const float HIDE_LABEL_RADIUS = 0.4f;

        /// <summary>
        /// Assigned only inside GetBulletConfigurations, so it stays null until that method first
        /// runs and gets a new array on every call.
        /// </summary>
        public static string[] DEFAULT_ORDER;

        /// <summary>
        /// Returns ten entries in list order. Only the SIMULATORS entry reads its invisible flag
        /// from AppSettings.af; the others set it to false or leave the default.
        /// </summary>
        public static bulletConfiguration[] GetBulletConfigurations()
        {
            DEFAULT_ORDER = new string[]
            {
                "SITFINBULLET",
                "STORE",
                "PAYCONIQ",
                "RECURRINGPAYMENTS",
                "INSTRUMENTSFIN",
                "BUDGETASSISTANT",
                "MAIN",
                "AGENCIES",
                "VIREMENT",
                "MESSAGES" };

            // List of Bullets
            var items = new List<bulletConfiguration>
            {
                new bulletConfiguration
                {
                    // Translate looks up the key in the Main dictionary when this runs, so the
                    // texts match the translations in place at the time of the call.
                    label = "home.lbl".Translate(Dict.Main),
                    description = "mp_card_home".Translate(Dict.Main),
                    tag = "SITFINBULLET",
                    imageFile = "smartphone.png",
                    invisible = false
                },
                new bulletConfiguration
                {
                    label = "menu.payconiq".Translate(Dict.Main),
                    description ="mp_card_payconiq".Translate(Dict.Main),
                    tag = "STORE",
                    imageFile = "lu_icon_payconiq.png"
                },
                new bulletConfiguration
                {
                    label = "Payconiq".Translate(Dict.Main),
                    description = "mp_card_payconiq".Translate(Dict.Main),
                    tag = "PAYCONIQ",
                    imageFile = "logo_payconiq.png"
                },
                new bulletConfiguration
                {
                    label = "objets.terme".Translate(Dict.Main),
                    description ="mp_card_objets".Translate(Dict.Main),
                    tag = "RECURRINGPAYMENTS",
                    imageFile = "Order_list.png",
                    invisible = false
                },
                new bulletConfiguration
                {
                    label = "instruments.financiers".Translate(Dict.Main),
                    description ="instruments.financiersdescription".Translate(Dict.Main),
                    tag = "INSTRUMENTSFIN",
                    imageFile = "instrument_fin.png",
                    invisible = false
                },
                new bulletConfiguration
                {
                    label = "budget.assistant".Translate(Dict.Main),
                    description ="budget.assistant.desc".Translate(Dict.Main),
                    tag = "BUDGETASSISTANT",
                    imageFile = "lu_ico_assistant_money.png",
                    invisible = false
                },
                new bulletConfiguration
                {
                    label = "my.agencies".Translate(Dict.Main),
                    description ="btn_rb_my_agencie".Translate(Dict.Main),
                    tag = "AGENCIES",
                    imageFile = "lu_ico_homepage3_map.png",
                    invisible = false
                },
                new bulletConfiguration
                {
                    label = "mp_card_virement_title".Translate(Dict.Main),
                    description ="mp_card_virement".Translate(Dict.Main),
                    tag = "VIREMENT",
                    imageFile = "virements.png",
                    invisible = false
                },
                new bulletConfiguration
                {
                    label = PracticalToolsPresentation.PageTitle,
                    description = PracticalToolsPresentation.PageDescription,
                    tag = "PRACTICALTOOLS",
                    imageFile = "lu_ico_homepage3_simulations.png",
                    invisible = false
                },
                new bulletConfiguration
                {
                    label = "simulators.label".Translate(Dict.Main),
                    description ="simulators.description".Translate(Dict.Main),
                    tag = "SIMULATORS",
                    imageFile = "lu_ico_homepage3_simulations.png",
                    invisible = smobile.AppSettings.af
                }
            };

            // A new array on each call, so a caller can change its entries without affecting later
            // calls.
            return items.ToArray();
        }


    }
}
