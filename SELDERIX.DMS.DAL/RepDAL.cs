/*
 * Adds, removes, reads and edits REP records by their NO key through one Entities context that
 * each instance keeps for its whole life. Every method catches all exceptions and reports failure
 * as false or null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SELDERIX.DMS.DAL
{
    public class RepDAL
    {
        /// <summary>
        /// Created with the instance and shared by all four methods, so entities loaded in one call
        /// stay tracked in later ones.
        /// </summary>
        Entities DMSDAL = new Entities();
        /// <summary>
        /// 新增代表
        /// </summary>
        public bool AddtoRep(Model.REP rep)
        {
            try
            {
                DMSDAL.REP.Add(rep);
                DMSDAL.SaveChanges();
            }
            catch (Exception)
            {
                // Let go of the rep that could not be saved, or the shared context would try to
                // insert it again with every later SaveChanges.
                DMSDAL.REP.Local.Remove(rep);
                return false;
            }
            return true;
        }

        public bool DeleteRep(string repNo)
        {
            try
            {
                // First throws when no rep has this NO, so a missing rep ends as false rather than
                // as a silent success.
                var repItem = DMSDAL.REP.First(o => o.NO == repNo);
                DMSDAL.REP.Remove(repItem);
                DMSDAL.SaveChanges();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public Model.REP GetFromRep(string repNo)
        {
            try
            {
                // Returns null when no rep matches; two reps with the same NO make SingleOrDefault
                // throw, which also ends as null.
                return DMSDAL.REP.SingleOrDefault(t => t.NO == repNo);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public bool UpdateRep(Model.REP rep)
        {
            try
            {
                // Only the four fields below are copied, and every other column of the stored rep
                // keeps its value; a missing NO makes First throw and the method return false.
                var repItem = DMSDAL.REP.First(o => o.NO == rep.NO);
                repItem.ADDRESS1 = rep.ADDRESS1;
                repItem.BIRTHDAY = rep.BIRTHDAY;
                repItem.DELIVER = rep.DELIVER;
                repItem.MAIL_NO = rep.MAIL_NO;
                DMSDAL.SaveChanges();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
    }
}
