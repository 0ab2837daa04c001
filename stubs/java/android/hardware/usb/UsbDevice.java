// Stand-in for Android's UsbDevice: an attached device, known by its name.
package android.hardware.usb;

public class UsbDevice {
	private final String deviceName;

	public UsbDevice (String deviceName)
	{
		this.deviceName = deviceName;
	}

	public String getDeviceName ()
	{
		return deviceName;
	}

	@Override
	public String toString ()
	{
		return "UsbDevice[" + deviceName + "]";
	}
}
