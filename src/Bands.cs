namespace Moving_Forms_Test
{
	using Moving_Forms_Test.Properties;

	// The remote station address of each band that the general setup form sends to; the 50 MHz
	// band's stands in _50MHz.
	public class MicroMHz { public static string w3szendpoint1 { get { return Settings.Default.w3szendpointGHz; } } }
	public class _144MHz { public static string w3szendpoint1 { get { return Settings.Default.w3szendpoint144; } } }
	public class _222MHz { public static string w3szendpoint1 { get { return Settings.Default.w3szendpoint222; } } }
	public class _432MHz { public static string w3szendpoint1 { get { return Settings.Default.w3szendpoint432; } } }
	public class _903MHz { public static string w3szendpoint1 { get { return Settings.Default.w3szendpoint903; } } }
	public class _1296MHz { public static string w3szendpoint1 { get { return Settings.Default.w3szendpoint1296; } } }
	public class _HF { public static string w3szendpoint1 { get { return Settings.Default.w3szendpointHF; } } }
}
