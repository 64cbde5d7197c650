/// <summary>
/// A camera's settings catalog: names, groups, flags and value texts of its settings, and reading
/// and writing values in a settings snapshot (see LibNORVOLIO.Imaging.ttrtll).
/// </summary>
internal interface tltrlr
{
    string r { get; }

    string tllrl(string usid);

    bool tllrr(NORVOLIO.Cameras.Settings.SettingEntity setting);

    string tllrt(NORVOLIO.Cameras.Settings.SettingEntity setting);

    string tllrt(string usid);

    string tlltl(string usid);

    int tlltr(NORVOLIO.Cameras.Settings.SettingEntity setting);

    string tlltt(NORVOLIO.Cameras.Settings.SettingEntity setting);

    NORVOLIO.Cameras.Settings.Groups tlrll(string usid);

    tltrlt tlrlr(NORVOLIO.Cameras.Settings.SettingEntity setting);

    bool tlrlt(NORVOLIO.Cameras.Settings.SettingEntity setting);

    bool tlrrl(NORVOLIO.Cameras.Settings.SettingEntity setting);

    bool tlrrr(NORVOLIO.Cameras.Settings.SettingEntity setting);

    string tlrrt(NORVOLIO.Cameras.Settings.SettingEntity setting);

    string tlrtr(NORVOLIO.Cameras.Settings.SettingEntity setting);

    long? tlrtl(NORVOLIO.Cameras.Settings.SettingEntity setting);

    long? tlrtt(NORVOLIO.Cameras.Settings.SettingEntity setting);

    NORVOLIO.Cameras.Settings.SettingEntity tltll(NORVOLIO.Cameras.Settings.SettingEntity setting, string value);

    tltltt tltlr(NORVOLIO.Cameras.Settings.SettingEntity setting);

    string[] tltlt(NORVOLIO.Cameras.Settings.SettingEntity setting);

    IEnumerable<string> tltrr(string usid);

    IEnumerable<string> tltrt();

    string tltrl(NORVOLIO.Cameras.Settings.SettingEntity setting);

    bool tlttr(NORVOLIO.Cameras.Settings.SettingEntity setting);

    Dictionary<NORVOLIO.Cameras.Settings.Groups, NORVOLIO.Cameras.Settings.SettingEntity[]> tlttt(tltltr settings);

    float trlll(NORVOLIO.Cameras.Settings.SettingEntity setting, string text, long? numericValue, out string match);

    bool trllr(string first, string second);
}
