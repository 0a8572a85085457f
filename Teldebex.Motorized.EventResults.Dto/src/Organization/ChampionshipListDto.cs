/*
 * Lists championships, each with numeric identifiers, a name, a season, and document bodies held
 * as strings.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.Organization
{
    public class ChampionshipListDto
    {
        [JsonProperty(PropertyName = "championships")]
        public List<ChampionshipDto> Championships { get; set; }
    }

    public class ChampionshipDto
    {
        [JsonProperty(PropertyName = "id")]
        public int Id { get; set; }

        /// <summary>
        /// An organization number, not an OrganizationDto object.
        /// </summary>
        [JsonProperty(PropertyName = "organization")]
        public int Organization { get; set; }

        /// <summary>
        /// Held as long, unlike the int Id, so it accepts values beyond the int range.
        /// </summary>
        [JsonProperty(PropertyName = "championshipid")]
        public long ChampionshipId { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "season")]
        public string Season { get; set; }

        /// <summary>
        /// Html, Xml and BackupXml carry whole documents as plain strings; nothing here parses or
        /// checks them.
        /// </summary>
        [JsonProperty(PropertyName = "html")]
        public string Html { get; set; }

        [JsonProperty(PropertyName = "xml")]
        public string Xml { get; set; }

        [JsonProperty(PropertyName = "backupxml")]
        public string BackupXml { get; set; }
    }
}
