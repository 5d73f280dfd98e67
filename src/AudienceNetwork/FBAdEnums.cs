/*
 * Lists where an ad can be placed and which banner or rectangle heights it can use.
 */
namespace AudienceNetwork
{
    public enum AdPosition
    {
        CUSTOM,
        TOP,
        BOTTOM
    }

    public enum AdSize
    {
        BANNER_HEIGHT_50,
        BANNER_HEIGHT_90,
        RECTANGLE_HEIGHT_250
    }
}
