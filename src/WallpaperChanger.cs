/*
 * Sets or clears the current user's desktop wallpaper. It writes the image path and style values
 * under Control Panel\Desktop in HKEY_CURRENT_USER, then calls SystemParametersInfo with
 * SPI_SETDESKWALLPAPER, flagged to save the change to the user profile and broadcast it. File
 * names passed in are bare names joined to the working directory captured when the class is first
 * used.
 */
using System.Runtime.InteropServices;
using System.IO;
using Microsoft.Win32;

namespace wpc
{
	/// <summary>
	/// This class helps set
	/// your desktop wallpaper image.
	/// </summary>
	public class WallpaperChanger {

		// User32.dll のすべて
		const int SPI_SETDESKWALLPAPER = 20;
		/// <summary>
		/// These two flags are combined in every call: one writes the setting to the user profile
		/// and the other broadcasts the change.
		/// </summary>
		const int SPIF_UPDATEINIFILE = 0x01;
		const int SPIF_SENDWININICHANGE = 0x02;

		[DllImport("user32.dll", CharSet=CharSet.Auto)]
		static extern int SystemParametersInfo(
			int uAction,
			int uParam,
			string lpvParam,
			int fuWinIni
		);

    	/// <summary>
    	/// Captured once, at type initialisation and with a trailing backslash, so later
    	/// working-directory changes do not affect it.
    	/// </summary>
    	static readonly string _defaultFilePath = Path.GetFullPath(".")+"\\";

		/// <summary>
		/// Set the passed image file as the user's desktop wallpaper
		/// and applies the passed location attribute.
		/// </summary>
		/// <param name="filename">The image file to set the wallpaper
		/// with.</param>
		/// <param name="location">One of the WallpaperLocation
		/// attributes.</param>
		public static void SetWallpaper(string filename, WallpaperLocation location)
		{
		      
			//registry
			RegistryKey key = Registry.CurrentUser.OpenSubKey("Control Panel\\Desktop", true);
			// For example, a list entry "sea.bmp" becomes the base folder plus "sea.bmp".
			string BitmapPath = _defaultFilePath + filename;
            // Each case writes the image path plus TileWallpaper and WallpaperStyle, all as string
            // values.
            switch(location) {
				//以下はFlagsとして本来建てるべきだが、独占的関係に有り
				case WallpaperLocation.Tile:
					key.SetValue("Wallpaper", BitmapPath);
					key.SetValue("TileWallpaper", "1");
					key.SetValue("WallpaperStyle", "0");
					break;
				case WallpaperLocation.Center:
					key.SetValue("Wallpaper", BitmapPath);
					key.SetValue("TileWallpaper", "0");
					key.SetValue("WallpaperStyle", "0");
					break;
				//以下解像度に準拠するが、4/3を1600/1200に引き延して表示してるっぽい
				//但しWin2000以降のみ対応の様子。
				case WallpaperLocation.Stretch:
					key.SetValue("Wallpaper", BitmapPath);
					key.SetValue("TileWallpaper", "0");
					key.SetValue("WallpaperStyle", "2");
					break;
				case WallpaperLocation.Fill:
					key.SetValue("Wallpaper", BitmapPath);
					key.SetValue("TileWallpaper", "0");
					key.SetValue("WallpaperStyle", "6");
					break;
          }

			//user32.dll壁紙変更
			SystemParametersInfo(SPI_SETDESKWALLPAPER, 0, BitmapPath, SPIF_UPDATEINIFILE|SPIF_SENDWININICHANGE);
			key.Close();

		}
		
		/// <summary>
		/// Removes the wallpaper from the desktop and
		/// replaces it with NONE.
		/// </summary>
		public static void RemoveWallpaper()
		{
			
			RegistryKey key = Registry.CurrentUser.OpenSubKey("Control Panel\\Desktop", true);
			
			key.SetValue("TileWallpaper", "0");
			key.SetValue("WallpaperStyle", "0");
			
			// An empty path passed to SPI_SETDESKWALLPAPER removes the wallpaper. The registry
			// Wallpaper value is blanked after the call.
			SystemParametersInfo(SPI_SETDESKWALLPAPER, 0, "", SPIF_UPDATEINIFILE|SPIF_SENDWININICHANGE);
			
			key.SetValue("Wallpaper", "");
			key.Close();
		}
	}
}
