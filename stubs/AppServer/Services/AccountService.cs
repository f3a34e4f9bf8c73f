// Stand-in for the application server's site account service.
using System;
using System.Data;
using System.Linq;
using Common.OperaContract.EXP;

namespace AppServer.Services
{
    /// <summary>
    /// A unit's account: its opening balance, its credit line and the least balance it must keep.
    /// </summary>
    public class AccountsiteRecord
    {
        public int UnitId { get; set; }
        public decimal OpeningBalance { get; set; }
        public decimal CreditLine { get; set; }
        public decimal MinBalance { get; set; }
    }

    /// <summary>
    /// One cost of a unit. Type: 0 receivable, 1 payable, 2 received, 3 paid,
    /// 4 payable collection on delivery, 5 receivable collection on delivery.
    /// </summary>
    public class OperatecostRecord
    {
        public int ID { get; set; }
        public int UnitId { get; set; }
        public int Type { get; set; }
        public string WorkCode { get; set; }
        public decimal Amount { get; set; }
        public DateTime OperateTime { get; set; }
        public string Remark { get; set; }
    }

    public class AccountService : INetAccountsite
    {
        /// <summary>
        /// The opening balance plus what was received less what was paid.
        /// </summary>
        public decimal SelectUnitBalance(int unitId)
        {
            return Account(unitId).OpeningBalance + Sum(unitId, 2) - Sum(unitId, 3);
        }

        /// <summary>
        /// True when the balance and the credit line together reach the least balance the unit must keep.
        /// </summary>
        public bool SelectUnitBalanceInfo(int unitId)
        {
            AccountsiteRecord account = Account(unitId);
            return SelectUnitBalance(unitId) + account.CreditLine >= account.MinBalance;
        }

        /// <summary>
        /// The balance expected once receivables are received and arrears paid.
        /// </summary>
        public decimal GetAnticitation(int unitId)
        {
            return SelectUnitBalance(unitId) + Receivables(unitId) - Arrears(unitId);
        }

        /// <summary>
        /// Balance, receivables, arrears and expected balance.
        /// </summary>
        public decimal[] GetAccountsiteMoneyObject(int unitId)
        {
            return new[] { SelectUnitBalance(unitId), Receivables(unitId), Arrears(unitId), GetAnticitation(unitId) };
        }

        /// <summary>
        /// Opening balance, the totals of cost types 0 to 5, balance, receivables, arrears,
        /// expected balance, credit line and least balance.
        /// </summary>
        public decimal[] GetAccountsiteInfoByUnit(int unitId)
        {
            AccountsiteRecord account = Account(unitId);
            return new[]
            {
                account.OpeningBalance, Sum(unitId, 0), Sum(unitId, 1), Sum(unitId, 2), Sum(unitId, 3), Sum(unitId, 4), Sum(unitId, 5),
                SelectUnitBalance(unitId), Receivables(unitId), Arrears(unitId), GetAnticitation(unitId), account.CreditLine, account.MinBalance
            };
        }

        /// <summary>
        /// The costs of one type of a company, oldest first, in one table.
        /// </summary>
        public DataSet SelectDetailsInfo(int type, int company)
        {
            DataTable table = new DataTable("Details");
            table.Columns.Add("运单号");
            table.Columns.Add("金额", typeof(decimal));
            table.Columns.Add("发生时间", typeof(DateTime));
            table.Columns.Add("摘要");
            foreach (OperatecostRecord c in Store.Of<OperatecostRecord>().Where(c => c.UnitId == company && c.Type == type).OrderBy(c => c.OperateTime))
            {
                table.Rows.Add(c.WorkCode, c.Amount, c.OperateTime, c.Remark);
            }
            DataSet set = new DataSet("DetailsInfo");
            set.Tables.Add(table);
            return set;
        }

        /// <summary>
        /// Receivables not yet received.
        /// </summary>
        internal static decimal Receivables(int unitId)
        {
            return Sum(unitId, 0) - Sum(unitId, 2);
        }

        /// <summary>
        /// Payables not yet paid.
        /// </summary>
        internal static decimal Arrears(int unitId)
        {
            return Sum(unitId, 1) - Sum(unitId, 3);
        }

        static decimal Sum(int unitId, int type)
        {
            return Store.Of<OperatecostRecord>().Where(c => c.UnitId == unitId && c.Type == type).Sum(c => c.Amount);
        }

        static AccountsiteRecord Account(int unitId)
        {
            return Store.Of<AccountsiteRecord>().FirstOrDefault(a => a.UnitId == unitId) ?? new AccountsiteRecord();
        }
    }
}
