// Stand-in for the IS.ImageManager assembly (outside library IS.ImageManager): the GalvaLia configuration
// form declares its namespace in XAML and uses no member of it.
namespace IS.ImageManager
{
    public static class ImageManager
    {
    }
}
