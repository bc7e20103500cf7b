using ABS;
using MarsFramework.Entities;
using MarsFramework.Interfaces;
using Obvifen.MMS.Entities.Performance;
using Obvifen.MMS.Entities.PointsBank;
using Xunit;

namespace ABS.Tests
{
    public class PointBankServiceTests
    {
        [Fact]
        public void CancelPointsAnswersNotImplemented()
        {
            IPointsBankImpl service = new ABSPointBankService();
            var result = service.CancelPoints(new ImplementationDataObject { MethodData = new CancelPointsSearchOptions(), appData = new ApplicationData(), iEvent = new MMSEvent() });
            Assert.Equal("NOT_IMPLEMENTED", result.status.StatusMessage);
        }
    }
}
