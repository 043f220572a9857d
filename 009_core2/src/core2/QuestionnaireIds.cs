namespace core2
{
    /// <summary>
    /// Ids of the onboarding questions and of their proposals (each id is its own name).
    /// </summary>
    public static class QuestionnaireIds
    {
        public const string BE = "BE";
        public const string BirthDate = "BirthDate";
        public const string BirthPlace = "BirthPlace";
        public const string BirthPlaceCity = "BirthPlaceCity";
        public const string BirthPlaceCountry = "BirthPlaceCountry";
        public const string Civil = "Civil";
        public const string CivilFemale = "CivilFemale";
        public const string CivilMale = "CivilMale";
        public const string FirstName = "FirstName";
        public const string IdDoc = "IdDoc";
        public const string IdDocIDCard = "IdDocIDCard";
        public const string IdDocPassport = "IdDocPassport";
        public const string LegalAddress = "LegalAddress";
        public const string LegalAddressCity = "LegalAddressCity";
        public const string LegalAddressNumber = "LegalAddressNumber";
        public const string LegalAddressStreet = "LegalAddressStreet";
        public const string LuxtrustID = "LuxtrustID";
        public const string MaritalStatus = "MaritalStatus";
        public const string Name = "Name";
        public const string Nationality = "Nationality";
        public const string Nationality1 = "Nationality1";
        public const string Nationality2 = "Nationality2";
        public const string Nif = "Nif";
        public const string NifNoNif = "NifNoNif";
        public const string NifNoNifText = "NifNoNifText";
        public const string Occupation = "Occupation";
        public const string PhoneNumber = "PhoneNumber";
        public const string Politic = "Politic";
        public const string PreEmail = "PreEmail";
        public const string PrePhone = "PrePhone";
        public const string ProfessionalStatus = "ProfessionalStatus";
        public const string Residence = "Residence";
        public const string USPerson = "USPerson";
    }

    public static class MaritalStatus
    {
        public const string Cohabiting = "Cohabiting";
        public const string Divorced = "Divorced";
        public const string Married = "Married";
        public const string Separated = "Separated";
        public const string Single = "Single";
        public const string Widowed = "Widowed";
    }

    public enum InputType
    {
        Text,
        TextFirstAutocapitalization,
        Number,
        Phone,
        Mail
    }
}
