namespace core2
{
    public enum FinInstrumentsPage
    {
        AUTO,
        ORDER_BOOK,
        STORE
    }
}
