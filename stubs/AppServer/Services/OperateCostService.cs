// Stand-in for the application server's operating cost service.
using Common.OperaContract.EXP;

namespace AppServer.Services
{
    public class OperateCostService : INetOperatecost
    {
        /// <summary>
        /// Payables the unit has not yet paid.
        /// </summary>
        public decimal GetUnitArrears(int unitId)
        {
            return AccountService.Arrears(unitId);
        }

        /// <summary>
        /// Receivables the unit has not yet received.
        /// </summary>
        public decimal GetUnitReceivables(int unitId)
        {
            return AccountService.Receivables(unitId);
        }
    }
}
