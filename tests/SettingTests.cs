/*
 * Checks that a MainSetting keeps the values it was saved with, that fields never set read back
 * false or null, and that MasterSetting rows are found by exact VariableName. Both main settings
 * and all three master rows share one new Company, inserted once along with them.
 */
namespace POSDAL
{
    using System;
    using System.Linq;
    using Xunit;
    
    [Collection("KASSAPOSNT")]
    public class SettingTests
    {
        [Fact]
        public void MainSettingKeepsItsValuesAndMasterSettingsAreFoundByName()
        {
            // The guid makes the variable name unique, so only this run's master rows match the
            // query below.
            var name = "Printer " + Guid.NewGuid();
            var dalDate = new DateTime(2026, 3, 1, 9, 30, 0);
            var company = new Company();
            var plain = new MainSetting { Company = company, ThermalPrint = true, PrintLineCount = 40, BillMaxValue = 99999.5m, SalesBillTitle = "Tax invoice" };
            // The second setting sets only DALDate, to check that a stored date and time read back
            // equal.
            var dated = new MainSetting { Company = company, DALDate = dalDate };
            using (var db = new KASSAPOSNT())
            {
                db.MainSettings.Add(plain);
                db.MainSettings.Add(dated);
                db.MasterSettings.Add(new MasterSetting { Company = company, VariableName = name, SValue = "A" });
                db.MasterSettings.Add(new MasterSetting { Company = company, VariableName = name, SValue = "B" });
                // The name with " 2" appended differs from the name itself, so the exact-match
                // query must skip value C.
                db.MasterSettings.Add(new MasterSetting { Company = company, VariableName = name + " 2", SValue = "C" });
                db.SaveChanges();
            }

            using (var db = new KASSAPOSNT())
            {
                var saved = db.MainSettings.Find(plain.Id);
                Assert.Equal(company.Id, saved.Company.Id);
                Assert.True(saved.ThermalPrint);
                // ChequePOPUP was never set on this row, so it must read back false.
                Assert.False(saved.ChequePOPUP);
                Assert.Equal(40, saved.PrintLineCount);
                Assert.Equal(99999.5m, saved.BillMaxValue);
                Assert.Equal("Tax invoice", saved.SalesBillTitle);
                // DALDate stays null on the row that never set it, while the other row keeps its
                // full date and time.
                Assert.Null(saved.DALDate);
                Assert.Equal(dalDate, db.MainSettings.Find(dated.Id).DALDate);
                Assert.Equal(new[] { "A", "B" },
                    db.MasterSettings.Where(s => s.VariableName == name).Select(s => s.SValue).OrderBy(v => v).ToArray());
            }
        }
    }
}
