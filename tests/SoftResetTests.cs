/*
 * Checks that Form1.reset asks once and returns when answered Yes, and how CTL_CODE packs its four
 * fields.
 */
using System.Windows.Forms;
using MidaVia;
using Xunit;

public class SoftResetTests
{
	[Fact]
	public void SoftResetAnsweredYesReachesTheKernelStandInAndReturns()
	{
		using (Driver driver = new Driver())
		{
			Assert.Equal(new[] { "똥침 한방~ㅋ" }, Driver.While(driver.Form.reset, window => window.DialogResult = DialogResult.Yes));
		}
	}

	[Fact]
	public void ControlCodePacksDeviceAccessFunctionAndMethod()
	{
		// 257 is 0x101, shifted left 16 bits to 0x01010000, and function 15 shifted left 2 adds
		// 0x3C.
		Assert.Equal(0x0101003Cu, SystemReset.CTL_CODE(257, 15, 0, 0));
		Assert.Equal(0x01010004u, SystemReset.CTL_CODE(SystemReset.FILE_DEVICE_HAL, 1, SystemReset.METHOD_BUFFERED, SystemReset.FILE_ANY_ACCESS));
		Assert.Equal(0x01028043u, SystemReset.CTL_CODE(SystemReset.FILE_DEVICE_CONSOLE, 0x10, SystemReset.METHOD_NEITHER, SystemReset.FILE_WRITE_ACCESS));
	}
}
