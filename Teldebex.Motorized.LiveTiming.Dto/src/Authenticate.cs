/*
 * Carries a username and password, both serialized under their property names.
 */
namespace Teldebex.Motorized.LiveTiming.Dto.Models
{
    public class Authenticate
    {
        public string Username { get; set; }
        public string Password { get; set; }
    }
}
