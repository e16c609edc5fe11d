using System;
using System.Collections.Generic;
using System.Linq;

namespace Logistik.Models.Accounting
{
    /// <summary>
    /// The account plan read from the server: the accounting years and the accounts of each year.
    /// Fill it with SetYears and SetAccounts, then call Init before asking it.
    /// </summary>
    public class AccountPlanModel
    {
        private List<AccountYearModel> years = new List<AccountYearModel>();
        private List<AccountModel> accounts = new List<AccountModel>();
        private Dictionary<int, List<AccountModel>> accountsByYear = new Dictionary<int, List<AccountModel>>();

        public void SetYears(IEnumerable<AccountYearModel> years)
        {
            this.years = years == null ? new List<AccountYearModel>() : years.ToList();
        }

        public void SetAccounts(IEnumerable<AccountModel> accounts)
        {
            this.accounts = accounts == null ? new List<AccountModel>() : accounts.ToList();
        }

        /// <summary>
        /// Groups the accounts by year, each year's accounts ordered by code.
        /// </summary>
        public void Init()
        {
            accountsByYear = accounts
                .GroupBy(a => a.YearId)
                .ToDictionary(g => g.Key, g => g.OrderBy(a => a.Code, StringComparer.Ordinal).ToList());
        }

        /// <summary>
        /// The id of the accounting year that holds the date, or null when none does.
        /// </summary>
        public int? GetYearId(DateTime date)
        {
            var year = years.FirstOrDefault(y => y.StartDate.Date <= date.Date && date.Date <= y.EndDate.Date);
            return year == null ? (int?)null : year.YearId;
        }

        /// <summary>
        /// The accounts of the accounting year that holds the date; with onlyActive, only the
        /// active ones. Empty when no year holds the date.
        /// </summary>
        public IEnumerable<AccountModel> GetAccountsForYear(DateTime date, bool onlyActive)
        {
            int? yearId = GetYearId(date);
            List<AccountModel> list;
            if (yearId == null || !accountsByYear.TryGetValue(yearId.Value, out list))
                return new List<AccountModel>();
            return onlyActive ? list.Where(a => a.IsActive).ToList() : list.ToList();
        }
    }
}
