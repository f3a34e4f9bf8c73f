/*
 * Plans a shipping route between two units from a cached route table read from SET_ROUTE.xml,
 * where each row is one custom leg from a DEPARTURE unit to a DESTINATION unit. The constructor
 * loads the table once, and the lookups then filter it with DataTable.Select. GetRouteInfo chains
 * legs through the company hierarchy read via CompanyXML. GetAcenter finds each unit's centre,
 * GetRouteInfos climbs from a unit up to its centre, and GetRouteInfosByAcenter links a centre
 * down to a unit. GetTheNextUnit picks the next stop from that chain, and GetRouteInfo returns an
 * empty list when it finds no route.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.Services.Protocols;
using System.Windows.Forms;

using Common.CommonTools.Pub;
using Common.DataContract.Pub;
using Client.Pub.Tools;
using Common.DataContract.EXP; 
using Client.Pub;
using Common.OperaContract.EXP;

namespace Client.Exp.ShareClass.CacheTable
{
    /// <summary>
    /// Holds one loaded copy of the route table and the company lookup for the life of the
    /// instance; no method reloads them after the constructor.
    /// </summary>
    public class SetRouteXml
    {
        /// <summary>
        /// Company data used to read each unit's Type and FatherID when walking up the hierarchy.
        /// </summary>
        CompanyXML companyXml;
        /// <summary>
        /// Stays null when loading fails; the public lookups test for null and then report no
        /// route.
        /// </summary>
        private DataTable _setRouteInfo = null;
        public SetRouteXml()
        {
            // If any step throws, the warning below is shown instead of an exception and
            // _setRouteInfo stays null. When the read itself failed, companyXml is never created,
            // but GetRouteInfo returns before touching it in that case.
            try
            {
                CacheTableRead.DECKey = GetUserInfo.GetCurUserInfo.DECKey;
                _setRouteInfo = CacheTableRead.ReadDataTableFromXml(Application.StartupPath + "\\CacheTable\\PUB\\SET_ROUTE.xml");
                companyXml = new CompanyXML();
            }
            catch (Exception)
            {
                MessageBox.Show("未设置发货线路，请至【系统设置】-【发货线路维护】进行线路设置,并重新登录", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        //获取出发地自定义所有线路
        public DataTable GetRouteInfobyUnit(long unit)
        {
            // Builds a fresh table with eight columns, all of the default string type, so callers
            // get the same shape even when nothing matches.
            DataTable tb = new DataTable();
            tb.Columns.Add("SR_ID");
            tb.Columns.Add("ABBREVIATION");
            tb.Columns.Add("DEPARTURE");
            tb.Columns.Add("DESTINATION");
            tb.Columns.Add("CIRCUIT_TYPES");
            tb.Columns.Add("OPERATION_TYPE");
            tb.Columns.Add("CLIENT_NAME");
            tb.Columns.Add("CLIENT_NUM");
            DataRow ddr = null;
            if (_setRouteInfo != null && _setRouteInfo.Rows.Count > 0)
            {
                // The unit id is compared as quoted text, so unit 25 becomes the filter
                // DEPARTURE='25'; matching rows are copied field by field into the new table.
                foreach (DataRow dr in _setRouteInfo.Select(" DEPARTURE='" + unit + "'"))
                {
                    ddr = tb.NewRow();
                    ddr["SR_ID"] = dr["SR_ID"];
                    ddr["ABBREVIATION"] = dr["ABBREVIATION"];
                    ddr["DEPARTURE"] = dr["DEPARTURE"];
                    ddr["DESTINATION"] = dr["DESTINATION"];
                    ddr["CIRCUIT_TYPES"] = dr["CIRCUIT_TYPES"];
                    ddr["OPERATION_TYPE"] = dr["OPERATION_TYPE"];
                    // CLIENT_NAME and CLIENT_NUM are not copied from the cached row; each copied
                    // row gets "-1" in both.
                    ddr["CLIENT_NAME"] = "-1";
                    ddr["CLIENT_NUM"] = "-1";
                    tb.Rows.Add(ddr);
                }
            }
            return tb;
        }
        //获取目的地自定义所有线路
        public DataTable GetRouteInfobyEndUnit(long unit)
        {
            // Same shape as GetRouteInfobyUnit; only the filter differs, matching on DESTINATION
            // instead of DEPARTURE.
            DataTable tb = new DataTable();
            tb.Columns.Add("SR_ID");
            tb.Columns.Add("ABBREVIATION");
            tb.Columns.Add("DEPARTURE");
            tb.Columns.Add("DESTINATION");
            tb.Columns.Add("CIRCUIT_TYPES");
            tb.Columns.Add("OPERATION_TYPE");
            tb.Columns.Add("CLIENT_NAME");
            tb.Columns.Add("CLIENT_NUM");
            DataRow ddr = null;
            if (_setRouteInfo != null && _setRouteInfo.Rows.Count > 0)
            {
                foreach (DataRow dr in _setRouteInfo.Select(" DESTINATION='" + unit + "'"))
                {
                    ddr = tb.NewRow();
                    ddr["SR_ID"] = dr["SR_ID"];
                    ddr["ABBREVIATION"] = dr["ABBREVIATION"];
                    ddr["DEPARTURE"] = dr["DEPARTURE"];
                    ddr["DESTINATION"] = dr["DESTINATION"];
                    ddr["CIRCUIT_TYPES"] = dr["CIRCUIT_TYPES"];
                    ddr["OPERATION_TYPE"] = dr["OPERATION_TYPE"];
                    ddr["CLIENT_NAME"] = "-1";
                    ddr["CLIENT_NUM"] = "-1";
                    tb.Rows.Add(ddr);
                }
            }
            return tb;
        }
        /// <summary>
        /// 判断单位自定义线路
        /// </summary>
        /// <param name="departure">起点单位</param>
        /// <param name="destination">终点单位</param>
        /// <returns>true :有自定义线路 false：没有自定义线路</returns>
        public bool IsRoute(long departure, long destination)
        {
            // Both ids are compared as quoted text. When the constructor failed to load the table,
            // _setRouteInfo is null and there is no custom route.
            if (_setRouteInfo != null && _setRouteInfo.Select("DEPARTURE='"+departure+"' and DESTINATION ='"+destination+"'").Length>0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 获取自定义线路
        /// </summary>
        /// <param name="departure">起点UNIT_ID</param>
        /// <param name="destination">目的地UNIT_ID</param>
        public List<SetRouteObject> GetRouteInfo(int departure, int destination)
        {
            // Legs are added in the order the branches below build them, which is not always start
            // to end; GetTheNextUnit matches on Departure, so it does not depend on that order.
            List<SetRouteObject> lstobj = new List<SetRouteObject>();
            // The same unit, a destination of 0, or a route table that failed to load gives an
            // empty list, which callers read as no route.
            if (departure == destination || destination==0 || _setRouteInfo == null)
            {
                return lstobj;
            }
            // A direct leg between the two units takes priority over any path through centres and
            // yields a one-element list.
            if (IsRoute(departure, destination))
            { 
                //两结点有自定义线路
                SetRouteObject lobj = new SetRouteObject();
                DataRow _dr = null;
                _dr = _setRouteInfo.NewRow();
                // If several rows share the same pair, the first row Select returns is used.
                _dr = _setRouteInfo.Select(" DEPARTURE='" + departure + "' and DESTINATION ='" + destination + "'")[0];
                lobj.SrId = Convert.ToInt32(_dr["SR_ID"]);
                lobj.Abbreviation = _dr["ABBREVIATION"].ToString();
                lobj.Departure = Convert.ToInt32(_dr["DEPARTURE"]);
                lobj.Destination = Convert.ToInt32(_dr["DESTINATION"]);
                lstobj.Add(lobj);
                return lstobj;
            }
            #region 判断两结点单位是否归属于同一个中心
            else if (GetAcenter(departure) == GetAcenter(destination))
            {
                // Both units share a centre. When the legs departure→centre and centre→destination
                // both exist, the route is those two legs; otherwise the branches below use one
                // direct leg plus a chain built by walking the hierarchy. Example: 25 and 40 both
                // under centre 12, with rows 25→12 and 12→40, give [25→12, 12→40].
                if (IsRoute(departure, GetAcenter(departure)) && IsRoute(GetAcenter(destination), destination))
                {
                    SetRouteObject lobj = new SetRouteObject();
                    DataRow _dr = null;
                    _dr = _setRouteInfo.NewRow();
                    _dr = _setRouteInfo.Select(" DEPARTURE='" + departure + "' and DESTINATION ='" + GetAcenter(departure) + "'")[0];
                    lobj.SrId = Convert.ToInt32(_dr["SR_ID"]);
                    lobj.Abbreviation = _dr["ABBREVIATION"].ToString();
                    lobj.Departure = Convert.ToInt32(_dr["DEPARTURE"]);
                    lobj.Destination = Convert.ToInt32(_dr["DESTINATION"]);
                    lstobj.Add(lobj);
                    lobj = new SetRouteObject();
                    _dr = _setRouteInfo.NewRow();
                    _dr = _setRouteInfo.Select(" DESTINATION='" + destination + "' and DEPARTURE ='" + GetAcenter(destination) + "'")[0];
                    lobj.SrId = Convert.ToInt32(_dr["SR_ID"]);
                    lobj.Abbreviation = _dr["ABBREVIATION"].ToString();
                    lobj.Departure = Convert.ToInt32(_dr["DEPARTURE"]);
                    lobj.Destination = Convert.ToInt32(_dr["DESTINATION"]);
                    lstobj.Add(lobj);
                    return lstobj;
                }
                else if (IsRoute(departure, GetAcenter(departure)))
                { //始发地对应中心有自定义线路
                    // Only the leg from the departure up to the centre exists as a direct row.
                    SetRouteObject lobj = new SetRouteObject();
                    DataRow _dr = null;
                    _dr = _setRouteInfo.NewRow();
                    _dr = _setRouteInfo.Select(" DEPARTURE='" + departure + "' and DESTINATION ='" + GetAcenter(departure) + "'")[0];
                    lobj.SrId = Convert.ToInt32(_dr["SR_ID"]);
                    lobj.Abbreviation = _dr["ABBREVIATION"].ToString();
                    lobj.Departure = Convert.ToInt32(_dr["DEPARTURE"]);
                    lobj.Destination = Convert.ToInt32(_dr["DESTINATION"]);
                    lstobj.Add(lobj);
                    // When the destination is the centre itself, the single upward leg is the
                    // whole route.
                    if (destination == GetAcenter(departure))
                    {////终点等于对应中心为当前最小归属central
                        return lstobj;
                    }
                    else
                    {
                        // The downward chain from GetRouteInfosByAcenter between the centre and
                        // the destination is appended. If that chain is empty, the whole result is
                        // replaced by an empty list.
                        List<SetRouteObject> lstr1 = GetRouteInfosByAcenter(GetAcenter(destination), destination);
                        if (lstr1.Count > 0)
                        {
                            lstobj.AddRange(lstr1);
                            return lstobj;
                        }
                        else
                        {
                            lstobj = new List<SetRouteObject>();
                            return lstobj;
                        }
                    }
                }
                else if (IsRoute(GetAcenter(destination), destination))
                {
                    // Mirror case: only the leg from the centre down to the destination exists,
                    // and the departure side is filled by climbing the hierarchy.
                    SetRouteObject lobj = new SetRouteObject();
                    DataRow _dr = null;
                    _dr = _setRouteInfo.NewRow();
                    _dr = _setRouteInfo.Select(" DESTINATION='" + destination + "' and DEPARTURE ='" + GetAcenter(destination) + "'")[0];
                    lobj.SrId = Convert.ToInt32(_dr["SR_ID"]);
                    lobj.Abbreviation = _dr["ABBREVIATION"].ToString();
                    lobj.Departure = Convert.ToInt32(_dr["DEPARTURE"]);
                    lobj.Destination = Convert.ToInt32(_dr["DESTINATION"]);
                    lstobj.Add(lobj);
                    // When the departure is the centre, the downward leg alone is the route.
                    if (departure == GetAcenter(destination))
                    {////起点等于对应中心为当前最小归属central
                        return lstobj;
                    }
                    else
                    {
                        // The upward chain is appended after the downward leg, so here the list
                        // holds the destination side first.
                        List<SetRouteObject> lstr1 = GetRouteInfos(departure, GetAcenter(departure));
                        if (lstr1.Count > 0)
                        {
                            lstobj.AddRange(lstr1);
                            return lstobj;
                        }
                        else
                        {
                            lstobj = new List<SetRouteObject>();
                            return lstobj;
                        }
                    }
                }
                else
                {
                    // Neither unit has a direct leg to or from the centre, so both sides are built
                    // by walking parent links. A side is skipped when that unit is the centre
                    // itself, and a side that comes back empty empties the whole result.
                    if (departure != GetAcenter(departure))
                    {
                        List<SetRouteObject> lstr2 = GetRouteInfos(departure, GetAcenter(departure));
                        if (lstr2.Count > 0)
                        {
                            lstobj.AddRange(lstr2);
                        }
                        else
                        {
                            lstobj = new List<SetRouteObject>();//不通
                            return lstobj;
                        }
                    }
                    if (destination != GetAcenter(destination))
                    {
                        List<SetRouteObject> lstr3 = GetRouteInfosByAcenter(GetAcenter(destination), destination);
                        if (lstr3.Count > 0)
                        {
                            lstobj.AddRange(lstr3);
                        }
                        else
                        {
                            lstobj = new List<SetRouteObject>();//不通
                            return lstobj;
                        }
                    }
                    return lstobj;
                }
            #endregion
            }
            else
            {
                // Units under different centres need a leg between the two centres. Example:
                // departure 25 under centre 12 and destination 40 under centre 30, with rows
                // 25→12, 12→30 and 30→40, give [25→12, 12→30, 30→40].
                if (IsRoute(GetAcenter(departure),GetAcenter(destination)))
                {////始发地中心到目的中心有自定义线路
                    if (departure != GetAcenter(departure))
                    {
                        // Upward chain from the departure to its centre; skipped when the
                        // departure is the centre.
                        List<SetRouteObject> lstr2 = GetRouteInfos(departure, GetAcenter(departure));
                        if (lstr2.Count > 0)
                        {
                            lstobj.AddRange(lstr2);
                        }
                        else
                        {
                            lstobj = new List<SetRouteObject>();//不通
                            return lstobj;
                        }
                    }
                    if (GetAcenter(departure)!=GetAcenter(destination))
                    {
                        SetRouteObject lobj = new SetRouteObject();
                        DataRow _dr = null;
                        _dr = _setRouteInfo.NewRow();
                        // The centre-to-centre leg is placed between the upward and downward
                        // chains.
                        _dr = _setRouteInfo.Select(" DEPARTURE='" + GetAcenter(departure) + "' and DESTINATION ='" + GetAcenter(destination) + "'")[0];
                        lobj.SrId = Convert.ToInt32(_dr["SR_ID"]);
                        lobj.Abbreviation = _dr["ABBREVIATION"].ToString();
                        lobj.Departure = Convert.ToInt32(_dr["DEPARTURE"]);
                        lobj.Destination = Convert.ToInt32(_dr["DESTINATION"]);
                        lstobj.Add(lobj);
                    }
                    if (destination != GetAcenter(destination))
                    {
                        // Downward chain from the destination's centre to the destination; an
                        // empty chain makes the whole route empty.
                        List<SetRouteObject> lstr3 = GetRouteInfosByAcenter(GetAcenter(destination), destination);
                        if (lstr3.Count > 0)
                        {
                            lstobj.AddRange(lstr3);
                        }
                        else
                        {
                            lstobj = new List<SetRouteObject>();//不通
                            return lstobj;
                        }
                    }
                    return lstobj;
                }
                else
                {//不走自定义线路
                    // Without a centre-to-centre leg, no other path is tried.
                    return new List<SetRouteObject>();//不通
                }   
            }
        }

        //寻找props单位的父结点（大区或中心）
        private int GetAcenter(int unit)
        {
            // Units 0 and 1 both map to 1 without a company lookup, which also ends the upward
            // recursion at the top.
            if (unit == 0 || unit == 1)
            {
                return 1;
            }
            // A unit whose company Type is 687 is its own centre.
            if (companyXml.GetCompanyObjectFromID(unit).Type == 687)
            {
                return unit;
            }
            // The parent is checked next, so a unit one level below a Type 687 company resolves
            // without another recursive call. Example: 25 whose parent 12 has Type 687 returns 12.
            if (companyXml.GetCompanyObjectFromID(GetFatherId(unit)).Type == 687)
            {
                return GetFatherId(unit);
            }
            // Otherwise the recursion continues from the parent, one level per call, until it
            // reaches a Type 687 company or unit 0 or 1.
            return GetAcenter(GetFatherId(unit));
        }

        private int GetFatherId(int unit)
        {
            // Reads FatherID from CompanyXML and converts it to int; GetAcenter calls this for
            // each level it climbs.
            return Convert.ToInt32(companyXml.GetCompanyObjectFromID(unit).FatherID);
        }

        /// <summary>
        /// Climbs from unit toward Acenter. A direct unit→Acenter row ends the walk with one leg.
        /// Otherwise a unit→parent leg is taken and the walk repeats from the parent. If any level
        /// lacks a leg to its parent, or the parent's walk comes back empty, the whole result is
        /// empty. Example: rows 25→18 and 18→12, where 18 is the parent of 25 and Acenter is 12,
        /// give [25→18, 18→12].
        /// </summary>
        private List<SetRouteObject> GetRouteInfos(int unit, int Acenter)
        {
            List<SetRouteObject> lstobj = new List<SetRouteObject>();
            if (unit== Acenter)
            {
                return lstobj;
            }
            if (IsRoute(unit, Acenter))
            {
                SetRouteObject lobj = new SetRouteObject();
                DataRow _dr = null;
                _dr = _setRouteInfo.NewRow();
                
                // Acenter comes from GetAcenter, so GetAcenter(Acenter) resolves to the same unit,
                // and the row matches the one IsRoute just found.
                _dr = _setRouteInfo.Select(" DEPARTURE='" + unit + "' and DESTINATION ='" + GetAcenter(Acenter) + "'")[0];
                lobj.SrId = Convert.ToInt32(_dr["SR_ID"]);
                lobj.Abbreviation = _dr["ABBREVIATION"].ToString();
                lobj.Departure = Convert.ToInt32(_dr["DEPARTURE"]);
                lobj.Destination = Convert.ToInt32(_dr["DESTINATION"]);
                lstobj.Add(lobj);
                return lstobj;
            }
            else
            {
                SetRouteObject lobj = new SetRouteObject();
                // GetRouteInfoToFather sets SrId only when a unit→parent row exists, so the test
                // below checks whether that leg was found.
                lobj = GetRouteInfoToFather(unit);
                if (lobj.SrId!=null)
                {
                    lstobj.Add(lobj);
                    // This is the same parent id GetRouteInfoToFather used; the recursion
                    // continues from there toward the same Acenter.
                    int _funit = Convert.ToInt32(companyXml.GetCompanyObjectFromID(unit).FatherID);
                    List<SetRouteObject> tmp_lstobj = GetRouteInfos(_funit, Acenter);
                    if (tmp_lstobj.Count > 0)
                    {
                        lstobj.AddRange(tmp_lstobj);
                    }
                    else
                    {
                        if (unit == Acenter)
                        {
                            return lstobj;
                        }
                        return new List<SetRouteObject>();
                    }
                }
                return lstobj;
            }
        }

        /// <summary>
        /// Mirror of GetRouteInfos for the downward side. A direct Acenter→unit row gives one leg;
        /// otherwise the parent→unit leg is taken and the walk repeats from the parent. Legs are
        /// appended starting at unit, so the list runs from the destination back up toward the
        /// centre. Example: rows 30→35 and 35→40, where 35 is the parent of 40, give [35→40,
        /// 30→35].
        /// </summary>
        private List<SetRouteObject> GetRouteInfosByAcenter(int Acenter, int unit)
        {
            List<SetRouteObject> lstobj = new List<SetRouteObject>();
            if (unit == Acenter)
            {
                return lstobj;
            }
            if (IsRoute(Acenter, unit))
            {
                SetRouteObject lobj = new SetRouteObject();
                DataRow _dr = null;
                _dr = _setRouteInfo.NewRow();
                _dr = _setRouteInfo.Select(" DEPARTURE='" + Acenter + "' and DESTINATION ='" + unit + "'")[0];
                lobj.SrId = Convert.ToInt32(_dr["SR_ID"]);
                lobj.Abbreviation = _dr["ABBREVIATION"].ToString();
                lobj.Departure = Convert.ToInt32(_dr["DEPARTURE"]);
                lobj.Destination = Convert.ToInt32(_dr["DESTINATION"]);
                lstobj.Add(lobj);
                return lstobj;
            }
            else
            {
                SetRouteObject lobj = new SetRouteObject();
                lobj = GetRouteInfoFatherTo(unit);
                // SrId is set only when GetRouteInfoFatherTo found a parent→unit row; without that
                // row the empty list is returned.
                if (lobj.SrId!=null)
                {
                    lstobj.Add(lobj);
                    int _funit = Convert.ToInt32(companyXml.GetCompanyObjectFromID(unit).FatherID);
                    // An empty result from the parent's walk discards the leg already added, so a
                    // gap anywhere above gives no route.
                    List<SetRouteObject> tmp_lstobj = GetRouteInfosByAcenter(Acenter, _funit);
                    if (tmp_lstobj.Count > 0)
                    {
                        lstobj.AddRange(tmp_lstobj);
                    }
                    else
                    {
                        if (unit == Acenter)
                        {
                            return lstobj;
                        }
                        return new List<SetRouteObject>();
                    }
                }
                return lstobj;
            }
        }

        /// <summary>
        /// 下级到上级
        /// </summary>
        private SetRouteObject GetRouteInfoToFather(int unit)
        {
            // Looks up the single leg from unit to its direct parent. When no such row exists, the
            // returned object is left as constructed, and callers detect that through SrId.
            SetRouteObject lobj = new SetRouteObject();
            int _funit = Convert.ToInt32(companyXml.GetCompanyObjectFromID(unit).FatherID);
            if (IsRoute(unit, _funit))
            {
                DataRow _dr = null;
                _dr = _setRouteInfo.NewRow();
                _dr = _setRouteInfo.Select(" DEPARTURE='" + unit + "' and DESTINATION ='" + _funit + "'")[0];
                lobj.SrId = Convert.ToInt32(_dr["SR_ID"]);
                lobj.Abbreviation = _dr["ABBREVIATION"].ToString();
                lobj.Departure = Convert.ToInt32(_dr["DEPARTURE"]);
                lobj.Destination = Convert.ToInt32(_dr["DESTINATION"]);
                return lobj;
            }
            else
            {
                return lobj;
            }
        }
        /// <summary>
        /// Reverse of GetRouteInfoToFather: returns the leg from the parent down to unit, or an
        /// untouched object when there is none.
        /// </summary>
        private SetRouteObject GetRouteInfoFatherTo(int unit)
        {
            SetRouteObject lobj = new SetRouteObject();
            int _funit = Convert.ToInt32(companyXml.GetCompanyObjectFromID(unit).FatherID);
            if (IsRoute(_funit, unit))
            {
                DataRow _dr = null;
                _dr = _setRouteInfo.NewRow();
                _dr = _setRouteInfo.Select(" DEPARTURE='" + _funit + "' and DESTINATION ='" + unit + "'")[0];
                lobj.SrId = Convert.ToInt32(_dr["SR_ID"]);
                lobj.Abbreviation = _dr["ABBREVIATION"].ToString();
                lobj.Departure = Convert.ToInt32(_dr["DEPARTURE"]);
                lobj.Destination = Convert.ToInt32(_dr["DESTINATION"]);
                return lobj;
            }
            else
            {
                return lobj;
            }
        }

        /// <summary>
        /// 获取自定义线路中起点的下一停靠单位
        /// </summary>
        public int GetTheNextUnit(int startunit, int endunit)
        {
            // A start equal to the end returns the start itself instead of building a route.
            if (startunit == endunit)
            {
                return startunit;
            }
            List<SetRouteObject> lsto = GetRouteInfo(startunit, endunit);
            int nextUnit = 0;
            if (lsto.Count > 0)
            {
                // If no leg departs from startunit, nextUnit stays 0, which is the same value
                // returned for no route.
                foreach (var item in lsto)
                {
                    // When more than one leg departs from startunit, the last one in the list
                    // wins. Example: with the chain [25→12, 12→30, 30→40], GetTheNextUnit(25, 40)
                    // returns 12.
                    if (startunit == item.Departure)
                    {
                        nextUnit = Convert.ToInt32(item.Destination);
                    }
                }
            }
            else
            {
                return 0;
            }
            return nextUnit;
        }


        /// <summary>
        /// Looks up only a direct row between the two units, with no hierarchy walk. When there is
        /// no match, or the table failed to load, the object comes back as constructed.
        /// </summary>
        public SetRouteObject GetRouteInfoByUnit(int departure, int destination)
        {
            SetRouteObject lobj = new SetRouteObject();
            DataRow _dr = null;
            if (_setRouteInfo != null && _setRouteInfo.Select(" DEPARTURE='" + departure + "' and DESTINATION ='" + destination + "'").Length > 0)
            {
                _dr = _setRouteInfo.NewRow();
                _dr = _setRouteInfo.Select(" DEPARTURE='" + departure + "' and DESTINATION ='" + destination + "'")[0];
                lobj.SrId = Convert.ToInt32(_dr["SR_ID"]);
                lobj.Abbreviation = _dr["ABBREVIATION"].ToString();
                lobj.Departure = Convert.ToInt32(_dr["DEPARTURE"]);
                lobj.Destination = Convert.ToInt32(_dr["DESTINATION"]);
            }
            return lobj;
        }
    }
}
