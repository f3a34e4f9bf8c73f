using Common.DataSet.Exp;

namespace Client.Exp.ShareClass
{
    /// <summary>
    /// 数据采集器服务器端方法
    /// </summary>
    public interface IDataCollector
    {
        /// <summary>
        /// 接单扫描
        /// 传送报文
        /// </summary>
        ImportDataCollectorDataSet AcceptWorkCode();

        /// <summary>
        /// 到件扫描
        /// 传送报文
        /// </summary>
        ImportDataCollectorDataSet ArriveScanning();

        /// <summary>
        /// 发件扫描
        /// 传送报文
        /// </summary>
        ImportDataCollectorDataSet SendScanning();

        /// <summary>
        /// 中转扫描
        /// 传送报文
        /// </summary>
        ImportDataCollectorDataSet AbortScanning();

        /// <summary>
        /// 退回扫描
        /// 传送报文
        /// </summary>
        ImportDataCollectorDataSet BackGooodsScanning();

        /// <summary>
        /// 派件扫描
        /// 传送报文
        /// </summary>
        ImportDataCollectorDataSet DeliveryScanning();

        /// <summary>
        /// 签收扫描
        /// 传送报文
        /// </summary>
        ImportDataCollectorDataSet SignScanning();
    }
}
