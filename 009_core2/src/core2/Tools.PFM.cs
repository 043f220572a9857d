/*
 * Two-member enum: INVEST is 0 and so the default, DISINVEST is 1.
 */
namespace core2 {

    public enum PFMAlimentationTypeEnum
    {
        INVEST,
        DISINVEST
    }
}
