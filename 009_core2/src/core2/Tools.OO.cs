/*
 * Enums and one plain data class with no logic; no enum sets explicit values, so each member's
 * number is its position counted from 0.
 */
namespace core2 {
public enum OoSteps {
	Consent,
	Package,
    PreOnboarding,
    Summary,
	PostOnboarding,
}

public enum OoSelectItemListTypeMenu {
    None,
    Country,
    City,
    ZipCode,
    Street,
    Status,
    Occupation,
    Employer,
    StudyDomain,
}

public enum OoImage {
	Yes,
	No,
	Mr,
	Mme,
    Passport,
    IdCard,
}

public class OoPresentationItem {
	public string StepTitle;
	public string Title;
	public string Text;
	public SLotties Lottie; // Animation
}

public enum OoQuestionnaryType {
    PRE,
    POST
}
}
