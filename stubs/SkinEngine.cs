// Stand-in for the skin library Sunisoft.IrisSkin, which no package registry serves.
// It keeps the skin file it is given and restyles nothing.
namespace Sunisoft.IrisSkin
{
    public class SkinEngine
    {
        public string SkinFile { get; set; } = "";
    }
}
