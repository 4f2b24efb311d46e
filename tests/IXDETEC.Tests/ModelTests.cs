/*
 * Tests the model classes without a wrench. The factory is given a ToolModelItem with only TmEnum
 * set and must return the expected class and keep that enum. It must throw ArgumentException for
 * NONE and T_UNKNOWN_OLD. CheckErrorResponseCommand takes a list of replies: an empty list raises
 * ErrorCheckException with Error_006, and an error reply raises it with that reply in the message.
 * T_FH instead only flags an error reply at the maintenance tightening position. The older
 * families treat only exact error replies as errors.
 */
using System;
using IXDETEC.Classes.GeneralClasses;
using IXDETEC.Enums;
using IXDETEC.Properties;
using IXDETEC.ToolModelClass;
using IXDETEC.ToolModelClass.SFSV;
using Xunit;

namespace IXDETEC.Tests
{
    /// <summary>Model classes: the factory and each family's reply error rules.</summary>
    public class ModelTests
    {
        private static BaseToolModel Create(ToolModelEnum model)
        {
            // The factory picks the class from TmEnum alone.
            return BaseToolModel.ToolModelClassFactory(new ToolModelItem { TmEnum = model });
        }

        [Theory]
        [InlineData(ToolModelEnum.R_FH, typeof(ToolModel_R_FH))]
        [InlineData(ToolModelEnum.R_FD, typeof(ToolModel_R_FD))]
        [InlineData(ToolModelEnum.R_FHD256, typeof(ToolModel_R_FHD256))]
        [InlineData(ToolModelEnum.T_FD_OLD, typeof(ToolModel_T_FDFDDFHD_OLD))]
        [InlineData(ToolModelEnum.T_FDD_OLD, typeof(ToolModel_T_FDFDDFHD_OLD))]
        [InlineData(ToolModelEnum.T_FHD_FHDS, typeof(ToolModel_T_FDFDDFHD_OLD))]
        [InlineData(ToolModelEnum.T_FD_NEW, typeof(ToolModel_T_FDFDD_NEW))]
        [InlineData(ToolModelEnum.T_FDD_NEW, typeof(ToolModel_T_FDFDD_NEW))]
        [InlineData(ToolModelEnum.T_FH, typeof(ToolModel_T_FHFHW_NEW))]
        [InlineData(ToolModelEnum.T_FHW, typeof(ToolModel_T_FHFHW_NEW))]
        [InlineData(ToolModelEnum.T_FHLSM, typeof(ToolModel_T_FHLSM))]
        [InlineData(ToolModelEnum.T_TDFHM, typeof(ToolModel_T_TDFHM))]
        [InlineData(ToolModelEnum.TPC, typeof(ToolModel_TPC))]
        [InlineData(ToolModelEnum.TPC2, typeof(ToolModel_TPC2))]
        public void Factory_GivesEachModelItsClass(ToolModelEnum model, Type expected)
        {
            BaseToolModel toolModel = Create(model);
            // Several enum values share one class, as the old and new T-FD rows show.
            Assert.IsType(expected, toolModel);
            // The item passed in is kept, so a shared class still knows which model it serves.
            Assert.Equal(model, toolModel.ToolModel.TmEnum);
        }

        [Theory]
        [InlineData(ToolModelEnum.NONE)]
        [InlineData(ToolModelEnum.T_UNKNOWN_OLD)]
        public void Factory_RejectsUnidentifiedModel(ToolModelEnum model)
        {
            // Only these two values are tried; both are refused by the factory.
            Assert.Throws<ArgumentException>(() => Create(model));
        }

        [Theory]
        [InlineData(ToolModelEnum.R_FH)]
        [InlineData(ToolModelEnum.R_FD)]
        [InlineData(ToolModelEnum.T_FD_NEW)]
        [InlineData(ToolModelEnum.T_FHLSM)]
        [InlineData(ToolModelEnum.TPC)]
        [InlineData(ToolModelEnum.TPC2)]
        [InlineData(ToolModelEnum.R_FHD256)]
        [InlineData(ToolModelEnum.T_FD_OLD)]
        public void CheckError_NoReplyIsError006(ToolModelEnum model)
        {
            // An empty reply array stands for no reply at all.
            var e = Assert.Throws<ErrorCheckException>(() => Create(model).CheckErrorResponseCommand(new string[0]));
            Assert.Equal(Resources.Error_006, e.Message);
        }

        [Theory]
        [InlineData(ToolModelEnum.R_FH)]
        [InlineData(ToolModelEnum.R_FD)]
        [InlineData(ToolModelEnum.T_FD_NEW)]
        [InlineData(ToolModelEnum.T_FHLSM)]
        [InlineData(ToolModelEnum.TPC)]
        [InlineData(ToolModelEnum.TPC2)]
        public void CheckError_AtModelsFailOnRE004Error(ToolModelEnum model)
        {
            BaseToolModel toolModel = Create(model);
            // A list with no error reply must pass, and the same instance is then reused for the
            // failing call.
            toolModel.CheckErrorResponseCommand(new[] { "RE003,OK", "RE157,0" });
            var e = Assert.Throws<ErrorCheckException>(() => toolModel.CheckErrorResponseCommand(new[] { "RE003,OK", "RE004,ERROR" }));
            // The message names the reply that failed.
            Assert.Contains("RE004,ERROR", e.Message);
        }

        [Fact]
        public void CheckError_TFH_ToleratesErrorOnMaintenanceTighteningOnly()
        {
            var toolModel = (ToolModel_T_FHFHW_NEW)Create(ToolModelEnum.T_FH);
            // General list order: ALL_GJIA, CommunicationFormat, MaintenanceTightening, ...
            toolModel.CheckErrorResponseCommand(new[] { "RE104,000,0,000,ABC1234", "RE157,0", "RE004,ERROR" });
            // An ERROR at the maintenance tightening position only sets isReceiveError; no
            // exception is thrown.
            Assert.True(toolModel.isReceiveError);
        }

        [Theory]
        [InlineData(ToolModelEnum.R_FHD256, "BR99NG", true)]
        [InlineData(ToolModelEnum.R_FHD256, "BRNG", true)]
        [InlineData(ToolModelEnum.R_FHD256, "BRER", true)]
        [InlineData(ToolModelEnum.R_FHD256, "BR99NG ", false)]
        [InlineData(ToolModelEnum.T_FDD_OLD, "BTER", true)]
        [InlineData(ToolModelEnum.T_FDD_OLD, "BTNG", true)]
        [InlineData(ToolModelEnum.T_FDD_OLD, "BT99NG", true)]
        [InlineData(ToolModelEnum.T_FDD_OLD, "BT0512", false)]
        public void CheckError_OlderFamiliesFailOnExactErrorReplies(ToolModelEnum model, string reply, bool isError)
        {
            BaseToolModel toolModel = Create(model);
            // The first reply is a normal one in the family's own prefix, so only the second reply
            // decides the outcome.
            var replies = new[] { model == ToolModelEnum.R_FHD256 ? "BR01000" : "BT01000", reply };
            // Record.Exception captures any exception instead of failing, so the error and
            // no-error rows share one body.
            Exception e = Record.Exception(() => toolModel.CheckErrorResponseCommand(replies));
            if (isError)
            {
                Assert.IsType<ErrorCheckException>(e);
                Assert.Contains(reply, e.Message);
            }
            else
            {
                Assert.Null(e);
            }
        }
    }
}
