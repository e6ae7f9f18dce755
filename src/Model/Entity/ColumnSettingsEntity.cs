/*
 * The accounts grid's columns: sort and visibility of each.
 */
namespace Manager.Model.Entity
{
    public class ColumnSettingsEntity
    {
        public ColumnSettingEntity LoginColumn { get; set; } = new ColumnSettingEntity();

        public ColumnSettingEntity PasswordColumn { get; set; } = new ColumnSettingEntity();

        public ColumnSettingEntity StatusColumn { get; set; } = new ColumnSettingEntity();

        public ColumnSettingEntity UniveristColumn { get; set; } = new ColumnSettingEntity();

        public ColumnSettingEntity ProxyColumn { get; set; } = new ColumnSettingEntity();
    }
}
