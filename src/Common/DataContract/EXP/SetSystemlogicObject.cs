/*
 * Data contract for the system's business-logic settings as one flat object. Nearly every member
 * is a string. The only numeric ones are Id, Mininsurance, Insurancerate and
 * Arrivedefaultloaddays. No defaults are set, so any member left out of the message arrives as
 * null. Because each wire name is its property name, renaming a property breaks existing senders
 * and receivers.
 */
using System.Runtime.Serialization;

namespace Common.DataContract.EXP
{
    /// <summary>
    /// The business-logic settings of the system.
    /// </summary>
    [DataContract]
    public class SetSystemlogicObject
    {
        /// <summary>
        /// WorkcodeType, GoodsType, Settlementway and PayType share names with
        /// MisWorkcodeinfoObject members, but this class does not link the two.
        /// </summary>
        [DataMember] public string WorkcodeType { get; set; }
        [DataMember] public string GoodsType { get; set; }
        [DataMember] public string Settlementway { get; set; }
        [DataMember] public string PayType { get; set; }
        /// <summary>
        /// These members, like most of the class, are strings. The class does not restrict the
        /// values they may hold.
        /// </summary>
        [DataMember] public string Noworkcodenotsent { get; set; }
        [DataMember] public string Nosentnotarrive { get; set; }
        [DataMember] public string Noarrivenotdelivery { get; set; }
        [DataMember] public string Nodeliverynotsign { get; set; }
        /// <summary>
        /// CilienName keeps the same spelling as MisWorkcodeinfoObject.CilienName.
        /// </summary>
        [DataMember] public string CilienName { get; set; }
        [DataMember] public string Sendupdateworkinfo { get; set; }
        [DataMember] public string Workinfoagainupdate { get; set; }
        [DataMember] public string Weightupdate { get; set; }
        [DataMember] public string Insurancereadonly { get; set; }
        [DataMember] public string Prepaymentsinadequate { get; set; }
        [DataMember] public string Isenableworkcodeset { get; set; }
        [DataMember] public string Nowendworkcode { get; set; }
        [DataMember] public string Statementworkcode { get; set; }
        [DataMember] public string Topayworkcode { get; set; }
        [DataMember] public string Replcostworkcode { get; set; }
        [DataMember] public string Isreplcost { get; set; }
        [DataMember] public string Thirdpartypayment { get; set; }
        [DataMember] public string Receiver { get; set; }
        [DataMember] public string DeliverVisible { get; set; }
        /// <summary>
        /// Id is int?, so a settings object sent without it carries null, not 0.
        /// </summary>
        [DataMember] public int? Id { get; set; }
        [DataMember] public string Workcodemark { get; set; }
        [DataMember] public string Subcodeflag { get; set; }
        [DataMember] public string ProduceSubCodeflag { get; set; }
        /// <summary>
        /// Mininsurance and Insurancerate are decimal?, so they keep exact decimal digits. No
        /// calculation uses them in this class.
        /// </summary>
        [DataMember] public decimal? Mininsurance { get; set; }
        [DataMember] public decimal? Insurancerate { get; set; }
        [DataMember] public string Senttransportmodeflag { get; set; }
        [DataMember] public string Refundssenttransportmodeflag { get; set; }
        [DataMember] public string Pickupelectronics { get; set; }
        [DataMember] public string Sentelectronics { get; set; }
        [DataMember] public string Refundssentelectronics { get; set; }
        [DataMember] public string Arrivalelectronics { get; set; }
        [DataMember] public string Refundsarrivalelectronics { get; set; }
        [DataMember] public string ReplCostSettlementway { get; set; }
        [DataMember] public string Forciblysent { get; set; }
        [DataMember] public string DirectDelivery { get; set; }
        [DataMember] public string LoadWarehousingData { get; set; }
        [DataMember] public string IsEditSettlementway { get; set; }
        [DataMember] public string Iseditsettlementwayinupdate { get; set; }
        [DataMember] public string Checkline { get; set; }
        [DataMember] public string Operatebyarrivetime { get; set; }
        [DataMember] public string Signperson { get; set; }
        [DataMember] public string Enablecontextmenu { get; set; }
        [DataMember] public string Isonescan { get; set; }
        [DataMember] public string Subcodefromtwo { get; set; }
        [DataMember] public string Returnsendscanaftersign { get; set; }
        [DataMember] public string Returnarrivescanaftersign { get; set; }
        [DataMember] public string Lineautomaticload { get; set; }
        [DataMember] public string Clientwithreadonly { get; set; }
        [DataMember] public string Clientwithunit { get; set; }
        [DataMember] public string Notreturnsendnotreturnarrive { get; set; }
        [DataMember] public string Automaticsave { get; set; }
        [DataMember] public string Notinunitcannotsend { get; set; }
        /// <summary>
        /// Arrivedefaultloaddays is int? and has no range check here, so it may be null, zero or
        /// negative.
        /// </summary>
        [DataMember] public int? Arrivedefaultloaddays { get; set; }
        [DataMember] public string Autofreshinsendscan { get; set; }
        [DataMember] public string SelectOne { get; set; }
        [DataMember] public string SumLackSave { get; set; }
        [DataMember] public string Notreviewnotsign { get; set; }
        [DataMember] public string IsExistAllowSign { get; set; }
        [DataMember] public string ArriveScanLastUnit { get; set; }
        [DataMember] public string IsSubCode { get; set; }
        [DataMember] public string IsDeliveryVisible { get; set; }
        [DataMember] public string ArriveScanAddress { get; set; }
        [DataMember] public string ArriveScanReceiver { get; set; }
        [DataMember] public string ReviewIsNotUpdate { get; set; }
        [DataMember] public string SettlementLimit { get; set; }
        [DataMember] public string PdaReceiver { get; set; }
        [DataMember] public string AppVerifyUnit { get; set; }
        [DataMember] public string Weight { get; set; }
        [DataMember] public string CreatCode { get; set; }
        [DataMember] public string PDASendCreatCode { get; set; }
        [DataMember] public string Relatefiled { get; set; }
        [DataMember] public string Accumulated { get; set; }
        /// <summary>
        /// SubstringSymbol is a plain string. It can be null or empty, and any code that uses it
        /// must handle both.
        /// </summary>
        [DataMember] public string SubstringSymbol { get; set; }
        [DataMember] public string UpdateNum { get; set; }
        [DataMember] public string Remark { get; set; }
        [DataMember] public string Remark1 { get; set; }
        [DataMember] public string Remark2 { get; set; }
        [DataMember] public string Replcost { get; set; }
        [DataMember] public string SignPersonType { get; set; }
        [DataMember] public string TimeLimit { get; set; }
        [DataMember] public string ClientOrAddress { get; set; }
        [DataMember] public string SendScanUnit { get; set; }
        /// <summary>
        /// Sortareacode differs in case from MisWorkcodeinfoObject.SortAreaCode. The wire names
        /// differ too, since they are case-sensitive.
        /// </summary>
        [DataMember] public string Sortareacode { get; set; }
        [DataMember] public string Nosigncanwriteoff { get; set; }
        [DataMember] public string WorkCodeHead { get; set; }
        [DataMember] public string IsSearchWorkcode { get; set; }
        /// <summary>
        /// Chargingmode has the same name as the waybill detail member.
        /// </summary>
        [DataMember] public string Chargingmode { get; set; }
        /// <summary>
        /// The upper-case names VERIFICATION, ISUPDATEREPLCOST and ISSENDYANZHENGCOST serialize
        /// exactly as written.
        /// </summary>
        [DataMember] public string VERIFICATION { get; set; }
        [DataMember] public string IsWeight { get; set; }
        [DataMember] public string ISUPDATEREPLCOST { get; set; }
        [DataMember] public string ISSENDYANZHENGCOST { get; set; }
        [DataMember] public string Correctdistributedeadline { get; set; }
        [DataMember] public string Deliverydeadline { get; set; }
    }
}
