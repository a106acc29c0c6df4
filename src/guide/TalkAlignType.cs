/*
 * Three talk alignments; Bottom is first, so it is the default value.
 */
namespace guide
{
    public enum TalkAlignType
    {
        Bottom,
        Center,
        Top
    }
}
