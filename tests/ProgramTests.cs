/*
 * Runs the program's command line directly to check the help text, the messages for a missing or
 * unknown job, and that job names match regardless of case, even under a Turkish locale.
 */
using Xunit;

namespace MelroNo.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void HelpListsOptionsAndJobs()
        {
            string output = Run.Program("--help");
            Assert.Contains("--job=VALUE", output);
            Assert.Contains("--Parm=VALUE", output);
            Assert.Contains("SendIntegration", output);
        }

        [Fact]
        public void NoJobAndUnknownJobAreReported()
        {
            Assert.Contains("Çalıştırılacak hiç görev belirtilmemiş.", Run.Program());
            // Three -p values are given, so the only thing wrong is the unknown job name.
            Assert.Contains("'Nothing' adlı görev bulunamadı", Run.Program("-j", "Nothing", "-p", "x", "-p", "1", "-p", "0"));
        }

        [Fact]
        public void AJobNameTypedInLowerCaseIsFoundUnderATurkishLocale()
        {
            // Under tr_TR, lower-case "i" and upper-case "I" are not a case pair, so this passes
            // only if the job name is matched without Turkish casing rules and reported as
            // declared.
            string output = Run.ProgramIn("tr_TR.UTF-8", "-j", "sendintegration", "-p", "x", "-p", "1", "-p", "9");
            Assert.Contains("SendIntegration", output);
            Assert.DoesNotContain("sendintegration", output);
        }
    }
}
