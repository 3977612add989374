// Stand-in for DevExpress LookAndFeel, Skins and UserSkins: skins are not drawn, so these are no-ops.
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel()
        {
            LookAndFeel = new UserLookAndFeel();
        }

        public DefaultLookAndFeel(IContainer container) : this()
        {
            if (container != null)
                container.Add(this);
        }

        public UserLookAndFeel LookAndFeel { get; private set; }
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static void EnableFormSkins()
        {
        }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static void Register()
        {
        }
    }
}
