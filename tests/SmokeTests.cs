using Xunit;
namespace RalteRen.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void form_shows() { var f = new System.Windows.Forms.Form(); f.Show(); Assert.True(f.Visible); f.Close(); }
    }
}
