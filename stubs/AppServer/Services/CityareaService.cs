// Stand-in for the application server's province/city/district service.
using System.Linq;
using Common.DataContract.EXP;
using Common.DataSet.Exp;
using Common.OperaContract.EXP;

namespace AppServer.Services
{
    public class CityareaService : ISetCityarea
    {
        /// <summary>
        /// The areas of the given state, filtered by province, city and district where set, as the table CityInfo.
        /// </summary>
        public ResultPageCityarea SelectCityInfo(SetCityareaObject graph)
        {
            CityInfo_DS.CityInfoDataTable table = new CityInfo_DS.CityInfoDataTable();
            foreach (SetCityareaObject c in Store.Of<SetCityareaObject>().Where(c =>
                (graph.Dstate == null || c.Dstate == graph.Dstate)
                && CarrierService.Like(c.Province, graph.Province)
                && CarrierService.Like(c.City, graph.City)
                && CarrierService.Like(c.District, graph.District)))
            {
                table.Rows.Add(c.Province, c.City, c.District);
            }
            System.Data.DataSet set = new System.Data.DataSet("CityInfo_DS");
            set.Tables.Add(table);
            return new ResultPageCityarea { DataSetData = set };
        }
    }
}
