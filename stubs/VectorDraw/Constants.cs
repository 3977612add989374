// Stand-in for VectorDraw Constants: the flags and justifications the figures take.
namespace VectorDraw.Professional.Constants
{
    public enum VdConstPlineFlag
    {
        PlineIsOpen,
        PlineIsClosed
    }

    public enum VdConstFill
    {
        VdFillModeNone,
        VdFillModeSolid
    }

    public enum VdConstHorJust
    {
        VdTextHLeft,
        VdTextHCenter,
        vdAlignRight
    }

    public enum VdConstVerJust
    {
        VdTextVerBaseLine,
        VdTextMediumVer
    }
}
