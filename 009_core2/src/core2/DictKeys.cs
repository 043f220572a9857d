namespace core2
{
    /// <summary>
    /// Translation keys named in code; each key's value is its own name.
    /// </summary>
    public static class DictKeys
    {
        public const string Buy16 = "Buy16";
        public const string Buy20 = "Buy20";
        public const string Buy22 = "Buy22";
        public const string Buy30 = "Buy30";
        public const string Q10EncouragementButtonText = "Q10EncouragementButtonText";
        public const string Q10EncouragementText = "Q10EncouragementText";
        public const string Q10Info = "Q10Info";
        public const string Q10Info2 = "Q10Info2";
        public const string Q10Label = "Q10Label";
        public const string Q10Placeholder = "Q10Placeholder";
        public const string Q11Info = "Q11Info";
        public const string Q11Info2 = "Q11Info2";
        public const string Q11Info3 = "Q11Info3";
        public const string Q11Info4 = "Q11Info4";
        public const string Q11Info5 = "Q11Info5";
        public const string Q11Info6 = "Q11Info6";
        public const string Q11Label = "Q11Label";
        public const string Q11Placeholder = "Q11Placeholder";
        public const string Q11Placeholder2 = "Q11Placeholder2";
        public const string Q11RegexError1 = "Q11RegexError1";
        public const string Q11RegexError2 = "Q11RegexError2";
        public const string Q12Choice1 = "Q12Choice1";
        public const string Q12Choice2 = "Q12Choice2";
        public const string Q12Info = "Q12Info";
        public const string Q12Label = "Q12Label";
        public const string Q13FirstNationality = "Q13FirstNationality";
        public const string Q13FirstNationalityPlaceholder = "Q13FirstNationalityPlaceholder";
        public const string Q13Info = "Q13Info";
        public const string Q13Label = "Q13Label";
        public const string Q13Other = "Q13Other";
        public const string Q13SecondNationality = "Q13SecondNationality";
        public const string Q15Info = "Q15Info";
        public const string Q15Label = "Q15Label";
        public const string Q15LabelNo = "Q15LabelNo";
        public const string Q15LabelYes = "Q15LabelYes";
        public const string Q17Info = "Q17Info";
        public const string Q17Label = "Q17Label";
        public const string Q1Consent = "Q1Consent";
        public const string Q1Info = "Q1Info";
        public const string Q1InvalidPhone = "Q1InvalidPhone";
        public const string Q1PHLabel = "Q1PHLabel";
        public const string Q1PHPlaceholder = "Q1PHPlaceholder";
        public const string Q1Phone = "Q1Phone";
        public const string Q2Choice1 = "Q2Choice1";
        public const string Q2Choice2 = "Q2Choice2";
        public const string Q2Consent = "Q2Consent";
        public const string Q2Email = "Q2Email";
        public const string Q2Info = "Q2Info";
        public const string Q2Placeholder = "Q2Placeholder";
        public const string Q2RegexErrorCda = "Q2RegexErrorCda";
        public const string Q3Label = "Q3Label";
        public const string Q4Info = "Q4Info";
        public const string Q4Label = "Q4Label";
        public const string Q4PlaceHolder = "Q4PlaceHolder";
        public const string Q4RegexError = "Q4RegexError";
        public const string Q5Info = "Q5Info";
        public const string Q5Label = "Q5Label";
        public const string Q5PlaceHolder = "Q5PlaceHolder";
        public const string Q5RegexError = "Q5RegexError";
        public const string Q7CityLabel = "Q7CityLabel";
        public const string Q7CityPlaceholder = "Q7CityPlaceholder";
        public const string Q7CountryLabel = "Q7CountryLabel";
        public const string Q7CountryPlaceholder = "Q7CountryPlaceholder";
        public const string Q7Label = "Q7Label";
        public const string Q7RegexError = "Q7RegexError";
        public const string Q8Label = "Q8Label";
        public const string Q8StatusCohabiting = "Q8StatusCohabiting";
        public const string Q8StatusDivorced = "Q8StatusDivorced";
        public const string Q8StatusMaried = "Q8StatusMaried";
        public const string Q8StatusSeparated = "Q8StatusSeparated";
        public const string Q8StatusSingle = "Q8StatusSingle";
        public const string Q8StatusWidowed = "Q8StatusWidowed";
        public const string Q9Label = "Q9Label";
        public const string Redirect = "Redirect";
        public const string Sell16 = "Sell16";
        public const string Sell18 = "Sell18";
        public const string Sell26 = "Sell26";
    }
}
