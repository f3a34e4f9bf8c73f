namespace Common.DataSet.Exp
{
    /// <summary>
    /// Delivery unit and sorting code found for an address.
    /// </summary>
    public class AddressObject
    {
        public int DeliveryUnit { get; set; }

        public int SortingCode { get; set; }
    }
}
