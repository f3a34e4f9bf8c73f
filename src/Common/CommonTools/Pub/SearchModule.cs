namespace Common.CommonTools.Pub
{
    /// <summary>
    /// Which part of a waybill's detail a search asks for.
    /// </summary>
    public enum SearchModule
    {
        AbnormalSearching,
        ComplaintSearching,
        UpdateTracesSearching,
        OperatingTracesSearching,
        WeightRecordSearching,
        ExchangeGoodsSearching,
        CustomerRegistrationSearching
    }
}
