/*
 * Names the wallpaper layouts that SetWallpaper maps to registry style values.
 */
namespace wpc
{
	/// <summary>
	/// Specifies how the wallpaper is displayed,
	/// either Centered, Tiled, Stretched or Filled.
	/// </summary>
	public enum WallpaperLocation
	{
		Center = 0,
		Stretch = 2,
		Tile = 1,
		Fill = 3,
	}
}
