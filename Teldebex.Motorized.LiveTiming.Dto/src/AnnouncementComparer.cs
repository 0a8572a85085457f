/*
 * Declares a type whose only member is an empty parameterless constructor.
 */
namespace Teldebex.Motorized.LiveTiming.Dto.Models
{
    public class AnnouncementComparer
    {
        public AnnouncementComparer()
        {
        }
    }
}
