/*
 * Kinds of classification, numbered implicitly from 0 to 7 in declaration order, so reordering the
 * members changes the stored numbers.
 */
namespace Teldebex.Motorized.EventResults.Dto.Models.Common
{
    /// <summary>
    /// Stores classification type
    /// </summary>
    public enum ClassificationTypeDto
    {
        PracticeAndQualification,
        Race,
        RaceMerge,
        QualificationMerge,
        PointMerge,
        Null,
        Timetrial,
        Handicap
    }
}
