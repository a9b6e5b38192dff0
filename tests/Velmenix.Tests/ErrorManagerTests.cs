using Miretra.Errors;
using Xunit;

namespace Velmenix.Tests
{
    public class ErrorManagerTests
    {
        [Fact]
        public void GetErrorCodeJoinsMaskAndLocalCodeAndKnowsOnlyItsOwnCodes()
        {
            // mask "9999" and local code "9" make 99999, a code the manager declares
            Assert.Equal(ErrorManager.UNKNOWN_ERROR, ErrorManager.GetErrorCode(9999, 9));
            // A zero mask and a zero code join to the declared NO_ERROR.
            Assert.Equal(ErrorManager.NO_ERROR, ErrorManager.GetErrorCode(0, 0));
            // 10 and 5 make 105, which is not declared
            Assert.Equal(ErrorManager.UNKNOWN_ERROR, ErrorManager.GetErrorCode((int)ErrorManager.ErrorMasks.API_ERROR, 5));
            // -1 asks for the mask only: "-10001", not declared either
            Assert.Equal(ErrorManager.UNKNOWN_ERROR, ErrorManager.GetErrorCode((int)ErrorManager.ErrorMasks.API_ERROR, -1));
        }
    }
}
