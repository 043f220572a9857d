namespace core2
{
    /// <summary>
    /// Fixed ids and texts shared by the transaction details and the onboarding address question;
    /// each id is its own name.
    /// </summary>
    public static class Constants
    {
        public const string POSTAL_CODE_INPUT_ID = "POSTAL_CODE_INPUT_ID";
        public const string RESIDENCE_COUNTRIE_INPUT_ID = "RESIDENCE_COUNTRIE_INPUT_ID";

        /// <summary>
        /// Kinds of copy a transaction information request asks for.
        /// </summary>
        public static class AccountDetail
        {
            public const string COPY_DOC_TYPE = "COPY_DOC_TYPE";
            public const string POS_COPY_DOC_TYPE = "POS_COPY_DOC_TYPE";
            public const string ATM_COPY_DOC_TYPE = "ATM_COPY_DOC_TYPE";
        }

        public static class Substitution
        {
            public const string Undefined = "-";
        }
    }
}
