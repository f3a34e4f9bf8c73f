using System;
using System.ServiceModel;
using System.Windows.Forms;
using Common.OperaContract.EXP;
using Common.DataContract.EXP;
using Common.CommonTools.Pub;
using Client.Pub;

namespace Client.Exp.ShareClass
{
    /// <summary>
    /// Each query builds a proxy on its own endpoint name. The amount queries pass a failure on to
    /// the caller; the others turn it into a default result.
    /// </summary>
    public class SelectUnitCost
    {
        /// <summary>
        /// A failed call throws to the caller, so it is not taken for a zero balance.
        /// </summary>
        public static decimal GetUnitBalance(int UnitId)
        {

            try
            {


                INetAccountsite netAccountsite = ServiceProxyFactoryLib.SPF.Create<INetAccountsite>("NetAccountsiteSrv");
                return netAccountsite.SelectUnitBalance(UnitId);

            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Same as the balance query: a failed call throws, so it is not taken for no arrears.
        /// </summary>
        public static decimal GetUnitArrears(int UnitId)
        {

            try
            {


                INetOperatecost netOperateCost = ServiceProxyFactoryLib.SPF.Create<INetOperatecost>("NetOperatecostSrv2");
                return netOperateCost.GetUnitArrears(UnitId);

            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// 获取当前部门欠款信息
        /// </summary>
        /// <param name="UnitId"></param>
        /// <returns></returns>
        public static decimal GetUnitReceivables(int UnitId)
        {

            try
            {


                INetOperatecost netOperateCost = ServiceProxyFactoryLib.SPF.Create<INetOperatecost>("NetOperatecostSrv3");
                return netOperateCost.GetUnitReceivables(UnitId);

            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Returns false both when the service answers false and when the call fails.
        /// </summary>
        public static bool SelectUnitBalanceInfo(int UnitId)
        {

            try
            {


                INetAccountsite netAccountsite = ServiceProxyFactoryLib.SPF.Create<INetAccountsite>("NetAccountsiteSrv1");
                return netAccountsite.SelectUnitBalanceInfo(UnitId);

            }
            catch (Exception)
            {
                return false;
            }

        }
        public static decimal GetAnticitation(int UnitId)
        {

            try
            {


                INetAccountsite netAccountsite = ServiceProxyFactoryLib.SPF.Create<INetAccountsite>("NetAccountsiteSrv2");
                return netAccountsite.GetAnticitation(UnitId);

            }
            catch (Exception)
            {
                throw;
            }

        }
        
        /// <summary>
        /// Unlike the other queries this is an instance method. The four-element array is replaced
        /// by whatever the service returns, so its length is the service's. On failure the result
        /// is null, not an array of zeros.
        /// </summary>
        public decimal[] GetAccountsiteMoneyObject(int UnitId)
        {
            decimal[] Cost = new decimal[4];
            try
            {


                INetAccountsite netAccountsite = ServiceProxyFactoryLib.SPF.Create<INetAccountsite>("NetAccountsiteSrv3");
                Cost = netAccountsite.GetAccountsiteMoneyObject(UnitId);

            }
            catch (Exception)
            {
                return null;
            }

            return Cost;
        }

        /// <summary>
        /// Same pattern: the 13-element array is only a placeholder that the service result
        /// replaces, and callers must check for null.
        /// </summary>
        public static decimal[] GetAccountsiteInfoByUnit(int UnitId)
        {
            decimal[] Cost = new decimal[13];
            try
            {

                
                INetAccountsite netAccountsite = ServiceProxyFactoryLib.SPF.Create<INetAccountsite>("NetAccountsiteSrv7");
                Cost =  netAccountsite.GetAccountsiteInfoByUnit(UnitId);

            }
            catch (Exception)
            {
                return null;
            }

            return Cost;
        }

       

    }

}
