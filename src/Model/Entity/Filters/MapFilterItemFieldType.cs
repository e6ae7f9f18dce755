/*
 * Fields of the item editor (MapFilterItemControl), which that control knows as
 * MapFilterItemField. Values run from 0 without gaps and each carries its label, as the editor
 * lists them by number.
 */
namespace Manager.Model.Entity.Filters
{
    public enum MapFilterItemFieldType
    {
        [Label("Situação")] Status,
        [Label("Criticidade")] Criticality,
        [Label("Código")] Code,
        [Label("Título")] Title,
        [Label("Tag")] Tag,
        [Label("Data")] DateTime
    }
}
