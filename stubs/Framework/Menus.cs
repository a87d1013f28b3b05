// Stand-in for the framework's menu manager: the DTM's menus and whether they are enabled for the connection state.
using System.Collections.Generic;

namespace DRAVEVIO.DTM500.Library
{
    public partial class DTGMenuManager
    {
        private readonly Dictionary<string, DTGMenu> menus = new Dictionary<string, DTGMenu>();

        public DTGMenuManager(DTGSVItems items)
        {
        }

        public void AddMenu(string identifier, MenuType type)
        {
            menus[identifier] = new DTGMenu(identifier);
        }

        public DTGMenu GetMenu(string identifier)
        {
            DTGMenu menu;
            return identifier != null && menus.TryGetValue(identifier, out menu) ? menu : null;
        }

        /// <summary>Online: every menu but Connect is enabled; otherwise only Connect.</summary>
        public void EnableDisableMenus(ConnectState state)
        {
            foreach (DTGMenu menu in menus.Values)
                menu.Enabled = (state == ConnectState.Online) != (menu.Identifier == "Connect");
        }
    }

    public partial class DTGMenu
    {
        internal DTGMenu(string identifier)
        {
            Identifier = identifier;
        }

        public string Identifier { get; private set; }

        public bool Enabled { get; internal set; }
    }
}
