/*
 * Four stages with explicit values 0 to 3: central first and final, then pacific first and final.
 */
namespace Selsatia.Scenes.Ranking {
    public enum CsStageType {
        CENTRAL_FIRST = 0,
        CENTRAL_FINAL = 1,
        PACIFIC_FIRST = 2,
        PACIFIC_FINAL = 3
    }
}
