using System;
using System.Collections.Generic;

namespace Glad.Api.Models
{
    [View(Type = "tab-view")]
    public class TabViewDescriptor : ViewDescriptor
    {
        public TabViewDescriptor()
        {
            Tabs = new List<TabPage>();
        }
        public List<TabPage> Tabs { get; set; }

        /// <summary>
        /// Stored only; nothing here checks it against Tabs.Count.
        /// </summary>
        public int SelectedTabIndex { get; set; }

        /// <summary>
        /// With exactly one tab, returns that tab's view instead of the tab container. It copies
        /// this descriptor's BottomButtons onto that view, overwriting its own, so the buttons are
        /// not dropped. With a null list, zero tabs, two or more, or one tab without a view (given
        /// only by its Path), it returns this.
        /// </summary>
        public ViewDescriptor GetView() {
          
            if(Tabs != null && Tabs.Count == 1 && Tabs[0].View != null) {
              
                var view = Tabs[0].View;
                view.BottomButtons = BottomButtons;
                return view;
            }
            return this;
        }
    }

    public class TabPage {
    public TabPage() {}
    public string Title { get; set; }
    public ViewDescriptor View { get; set; }
    public string Path { get; set; }
    public Adornment  Adornment { get; set; }
}
}
