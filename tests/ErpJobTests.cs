using Xunit;

namespace MelroNo.Tests
{
    public class ErpJobTests
    {
        [Fact]
        public void ErpSendTestPrintsItsTicket()
        {
            string output = Run.Program("-j", "ErpSendTest", "-p", "Server=127.0.0.1", "-p", "1", "-p", "0");
            Assert.Contains("ErpSendTest çalışmaya başladı.", output);
            Assert.Contains("LANNONOR", output);
        }
    }
}
