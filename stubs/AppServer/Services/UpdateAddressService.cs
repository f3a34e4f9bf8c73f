// Stand-in for the application server's new-address service.
using Common.DataContract.EXP;
using Common.OperaContract.EXP;

namespace AppServer.Services
{
    public class UpdateAddressService : IMisUpdateaddress
    {
        /// <summary>
        /// Stores a new delivery address of a waybill (the detail shows the latest); 0 when stored.
        /// </summary>
        public int InsertMisUpdateaddress(MisUpdateaddressObject graph)
        {
            lock (typeof(UpdateAddressService))
            {
                Store.Of<MisUpdateaddressObject>().Add(graph);
                return 0;
            }
        }
    }
}
