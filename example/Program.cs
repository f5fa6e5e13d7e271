/*
 * Runs one download pass in a fixed order: the before-download marker step, twelve table jobs,
 * then the after-download step, which is told whether every table job returned true. Run turns any
 * exception into a printed line and a false result, so one failing call never stops the pass.
 * Count then reads each local table back through its BL class to show what landed.
 */
using System;
using System.Data;
using pos.ClientConfig;
using pos.ClientLogic;
using pos.ClientTransfer.DownData;

namespace pos.ClientTransfer.Example
{
    /// <summary>
    /// Downloads this store's master data once, as set in ClientConfig.xml: "full" reloads every
    /// table, "incre" takes the changes only. Prints each call's result, then each local table's
    /// row count.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            // Only an exact, case-sensitive "incre" as the first argument picks changes-only; no
            // argument or any other text means a full reload.
            bool increment = args.Length > 0 && args[0] == "incre";
            Console.WriteLine((increment ? "Changes only" : "Full reload") + " for store " + XmlAppConfig.StoreId + " from " + XmlAppConfig.ServerURL);
            // DownAccess gives a DownIncre for true and a DownAll for false, both bound to the
            // configured store, as DownloadJobsTests checks.
            _AllIncreBase down = new DownAccess(XmlAppConfig.StoreId, increment).MyDownObj;

            // Its result is printed only and takes no part in success, so the table jobs run
            // whatever it returns.
            Run("UpdateRowVersBeforeDown", down.UpdateRowVersBeforeDown);
            // The non-short-circuit &= evaluates every Run call even after success turns false, so
            // one failed job leaves the rest running; success ends true only if all twelve return
            // true.
            bool success = true;
            success &= Run("GetTDefSku", down.GetTDefSku);
            success &= Run("GetTDefStyle", down.GetTDefStyle);
            success &= Run("GetTDefVip", down.GetTDefVip);
            success &= Run("GetTDefVipDis", down.GetTDefVipDis);
            success &= Run("GetTDefVipType", down.GetTDefVipType);
            success &= Run("GetTDefStore", down.GetTDefStore);
            success &= Run("GetTDefPosDis", down.GetTDefPosDis);
            success &= Run("GetTDefPosDisNew", down.GetTDefPosDisNew);
            success &= Run("GetTDefEmp", down.GetTDefEmp);
            success &= Run("GetTSysUser", down.GetTSysUser);
            success &= Run("GetTDefPayWay", down.GetTDefPayWay);
            success &= Run("GetTAccStylePrice", down.GetTAccStylePrice);
            // The anonymous method turns the call that takes the finished success flag into the
            // parameterless Func<bool> that Run expects.
            Run("UpdateRowVersAfterDown", delegate { return down.UpdateRowVersAfterDown(success); });

            Console.WriteLine();
            Count("tc_sku", new tc_skuBL().GetDataAll());
            Count("tc_style", new tc_styleBL().GetDataAll());
            // Member rows land in tc_customer, member discounts in tc_custlevelbrand and member
            // types in tc_vip; both promotion jobs fill tc_posdiscount, and staff go to tc_stuff.
            Count("tc_customer", new tc_customerBL().GetDataAll());
            Count("tc_custlevelbrand", new tc_custlevelbrandBL().GetDataAll());
            Count("tc_vip", new tc_vipBL().GetDataAll());
            Count("tc_store", new tc_storeBL().GetDataAll());
            Count("tc_posdiscount", new tc_posdiscountBL().GetDataAll());
            Count("tc_stuff", new tc_stuffBL().GetDataAll());
            Count("sys_user", new sys_userBL().GetDataAll());
            Count("tc_payway", new tc_paywayBL().GetDataFull());
            Count("tc_styleprice", new tc_stylepriceBL().GetDataAll());
        }

        private static bool Run(string name, Func<bool> call)
        {
            try
            {
                bool result = call();
                Console.WriteLine(name + ": " + result);
                return result;
            }
            catch (Exception exp)
            {
                // Any exception prints its type name and message and counts as a failed call.
                Console.WriteLine(name + ": " + exp.GetType().Name + ": " + exp.Message);
                return false;
            }
        }

        private static void Count(string table, DataSet data)
        {
            // A null DataSet prints "unreadable"; otherwise the rows of the table with the given
            // name are counted.
            Console.WriteLine(table + ": " + (data == null ? "unreadable" : data.Tables[table].Rows.Count + " rows"));
        }
    }
}
