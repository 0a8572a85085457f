/*
 * Fields that every classification row shares. RunRowDto implements them with JSON names, and
 * ISessionRowDto extends them for rows that carry lap timing.
 */
using System.Collections.Generic;

namespace Teldebex.Motorized.EventResults.Dto.Models.Classification.Row
{
    public interface IRunRowDto
    {
        #region Properties

        int Position { get; set; }
        string StartNumber { get; set; }
        string Name { get; set; }
        string ResultClass { get; set; }
        int PositionInClass { get; set; }
        List<string> AdditionalFields { get; set; }
        bool IsQualified { get; set; }
        ClassificationStatusDto Status { get; set; }
        UserInfoDto User { get; set; }

        #endregion Properties
    }
}
