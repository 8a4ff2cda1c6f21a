/*
 * Fixed settings for the System template keyed shopping.yahoo: display name, shopping.yahoo.com
 * domain and UTF-8 charset, set at construction.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Others
{
    public class ShoppingYahooTemplate : Template
    {
        public ShoppingYahooTemplate()
        {
            Type = TemplateType.System;
            Name = "雅虎购物";
            Number = "shopping.yahoo";
            Domain = "shopping.yahoo.com";
            CharSet = "UTF-8";
        }
    }
}
