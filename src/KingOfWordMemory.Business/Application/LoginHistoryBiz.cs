/*
 * Reads and writes saved login entries and per-unit download markers in the local application
 * database through the inherited AppDb context. Each write method commits at once via Save. New
 * rows get their key by hand as the current maximum plus one.
 */
using KingOfWordMemory.DataContract;
using System;
using System.Collections.Generic;
using System.Linq;
using KingOfWordMemory.Domain.Application;
using KingOfWordMemory.Common.Core;

namespace KingOfWordMemory.Business.Application
{
    public class LoginHistoryBiz : ApplicationBizBase
    {
        public List<LoginHistory> GetLoginHistoryList()
        {
            return AppDb.LoginHistories.ToList();
        }

        public LoginHistory GetLoginHistory(string username)
        {
            // Matches on username and returns the first hit, or null when there is none.
            return AppDb.LoginHistories.FirstOrDefault(e => e.Username == username);
        }

        public void DeleteLoginHistory(string username)
        {
            LoginHistory loginHistory = GetLoginHistory(username);
            if (loginHistory == null)
            {
                return;
            }

            AppDb.LoginHistories.Remove(loginHistory);
            Save();
        }

        public void UpdateLoginHistory(LoginHistory loginHistory)
        {
            int userId = loginHistory.UserId; // UserId数据库不能空
            // Existing rows are found by UserId, not Username, so a changed username for the same
            // user updates that user's row.
            LoginHistory loginHistoryOrig = AppDb.LoginHistories.FirstOrDefault(e => e.UserId == userId);
            if (loginHistoryOrig == null)
            {
                // The new id is the maximum plus one. With no rows the nullable Max gives null, so
                // the first id is 1; with ids 3 and 7 the next is 8.
                loginHistory.LoginHistoryId = GetLoginHistoryMaxId() + 1;
                AppDb.LoginHistories.Add(loginHistory);
            }
            else
            {
                loginHistoryOrig.Username = loginHistory.Username;
                loginHistoryOrig.Password = loginHistory.Password;
                loginHistoryOrig.UserId = userId;
                loginHistoryOrig.LastLoginDate = loginHistory.LastLoginDate;
                loginHistoryOrig.LastLoginIp = loginHistory.LastLoginIp;
                loginHistoryOrig.AutoLogin = loginHistory.AutoLogin;
                loginHistoryOrig.Remember = loginHistory.Remember;
            }
            Save();
        }

        // 尽量不做变动。自动id应该自增长。不会有重复。
        private int GetLoginHistoryMaxId()
        {
            // The cast to int? lets Max return null on an empty table instead of throwing.
            return AppDb.LoginHistories.Max(e => (int?)e.LoginHistoryId) ?? 0;
        }

        private int GetUnitResourceDownloadLogMaxId()
        {
            return AppDb.UnitResourceDownloadLogs.Max(e => (int?)e.Id) ?? 0;
        }

        public void UpdateUnitResourceDownloadLog(int unitId)
        {
            var unit = GetUnitResourceDownloadLog(unitId);
            // Only inserts. An existing marker for the unit is left as it is, so repeated calls
            // add no duplicates.
            if (unit == null)
            {
                int id = GetUnitResourceDownloadLogMaxId() + 1;
                AppDb.UnitResourceDownloadLogs.Add(new UnitResourceDownloadLog() {
                    Id = id,
                    UnitId =  unitId,
                });

                Save();
            }
        }

        private Object GetUnitResourceDownloadLog(int unitId)
        {
            return AppDb.UnitResourceDownloadLogs.FirstOrDefault(e => e.UnitId == unitId);
        }

        public bool IsUnitRecourceDownload(int unitId)
        {
            var unit = GetUnitResourceDownloadLog(unitId);
            // True when any marker row exists for the unit.
            return unit != null;
        }
    }
}
