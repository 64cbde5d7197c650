/*
 * Supplies the macOS variant of PlatformCore, and most members forward to
 * PlatformUtilities.Instance. The platform helper is built lazily on first access. The MTP factory
 * is created once and kept in a static field, so every instance shares it. The FdtiDevices list is
 * empty and SDL2 is reported as unsupported.
 */
using NORVOLIO.MTP;
using Tmds.MDns;
using System;
using System.Collections.Generic;
using System.IO;
using NORVOLIO.Debugging;
namespace NORVOLIO.FoCal.Core
{
	internal class PlatformCoreMacOSX : PlatformCore
	{
		private readonly Lazy<IPlatformHelper> platformHelper = new Lazy<IPlatformHelper>(() => new PlatformHelperMacOSX());
		private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
		public override List<int> FdtiDevices => [];
		public override bool Sdl2Supported => false;
		public override IPlatformHelper PlatformHelper => platformHelper.Value;
		private static IMTP platformMtp = null;
		public override IMTP MTPFactory => platformMtp ??= PlatformUtilities.Instance.MTPFactory();
		public override void Beep(int Hz, int Duration) => PlatformUtilities.Instance.Beep(Hz, Duration);
		public override IServiceBrowser CreateServiceBrowser() => PlatformUtilities.Instance.CreateServiceBrowser();

		/// <summary>
		/// Read and written through PlatformUtilities' GCI property set, not a file handled by this
		/// class.
		/// </summary>
		public override byte[] GciData
		{
			get => PlatformUtilities.Instance.LoadData(PlatformUtilities.PropertySets.GCI);
			set => PlatformUtilities.Instance.SaveData(PlatformUtilities.PropertySets.GCI, value);
		}
		public override string ExternalTestFilesDir
		{
			get
			{
				var dir = PlatformUtilities.Instance.ConfigDirectory;
				// Path.Combine with a single argument returns that path unchanged, so this is the
				// config directory itself.
				return Path.Combine(dir);
			}
		}
	}
}
