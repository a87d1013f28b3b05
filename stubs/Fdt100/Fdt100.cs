// Stand-in for the FDT 1.0 interfaces IDtm and IDtmActiveXControl (Jigfdt.Fdt100).
namespace Jigfdt.Fdt100
{
    /// <summary>The DTM object as the frame hands it to a screen.</summary>
    public interface IDtm
    {
    }

    /// <summary>A DTM screen the frame opens with Init and closes with PrepareToRelease.</summary>
    public interface IDtmActiveXControl
    {
        bool Init(string invokeId, string functionCall, IDtm dtm);

        bool PrepareToRelease();
    }
}
