// Stand-in for the CSCore audio library, which no registry here serves, and for the Windows audio
// endpoints it lists, which this machine does not have. Its devices are the names in the
// environment variables CSCORE_RENDER_DEVICES (output) and CSCORE_CAPTURE_DEVICES (input),
// separated by ';', none when unset.
namespace CSCore.SoundOut
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	public class AudioDevice
	{
		public string FriendlyName { get; private set; }

		public static List<AudioDevice> Enumerate(bool capture)
		{
			string names = Environment.GetEnvironmentVariable(capture ? "CSCORE_CAPTURE_DEVICES" : "CSCORE_RENDER_DEVICES") ?? "";
			return names.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
				.Select(name => new AudioDevice { FriendlyName = name }).ToList();
		}
	}
}
