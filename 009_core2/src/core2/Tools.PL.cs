/*
 * Fixed menu identifiers numbered 1 to 5; as const fields, their values compile into any code
 * using them.
 */
namespace core2 {
        /// <summary>
        /// PlNavMenu
        /// </summary>
        public static class PlNavMenu {
            public const int MaritalStatus = 1;
            public const int Address = 2;
            public const int Contact = 3;
            public const int Employer = 4;
            public const int Children = 5;
        }
}
