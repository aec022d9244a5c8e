using Xunit;

public class MsgTypesTests
{
    [Fact]
    public void CodeNameAndNumberMapBothWays()
    {
        int code = MsgTypes.GetMsgType("SYSTEM_REBOOT");
        Assert.Equal(4102, code);
        Assert.Equal("SYSTEM_REBOOT", MsgTypes.GetMsgText((uint)code));
        Assert.Equal("OHDL_MUCCFG_REINIT_AUTHC", MsgTypes.GetMsgText(MsgTypes.Types.OHDL_MUCCFG_REINIT_AUTHC));
    }

    [Fact]
    public void UnknownNameAndNumberGiveZeroAndEmptyText()
    {
        // Name lookup is case-sensitive, and an unknown or null name gives 0.
        Assert.Equal(0, MsgTypes.GetMsgType("system_reboot"));
        Assert.Equal(0, MsgTypes.GetMsgType(null));
        // An unknown number, including 0, gives empty text.
        Assert.Equal("", MsgTypes.GetMsgText(0u));
        Assert.Equal("", MsgTypes.GetMsgText(106599u));
    }
}
