namespace core2
{
    public enum StorePageType
    {
        Store,
        Orders
    }
}
