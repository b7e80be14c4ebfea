/*
 * Stand-in for the jQuery Officebar plugin, which no registry serves. It turns the run-time
 * markup of Officebar.Render into the structure that its design-time markup shows (tabs,
 * panels, button lists and hidden menus), shows the current tab, and a click on a tab shows
 * that tab.
 */
(function ($) {
    $.fn.officebar = function (options) {
        return this.each(function () {
            var bar = $(this);
            var tabs = bar.children("ul").children("li");
            bar.find("div.button.split > div, li.dropdown > div").addClass("buttonsplitmenu").hide().appendTo(bar);
            tabs.children("ul").wrap("<div class='officetab'></div>").children("li").wrapInner("<div class='panel'></div>");
            bar.find("div.button > ul, div.textboxlist > ul").wrap("<div></div>");
            tabs.children("div.officetab").hide();
            tabs.filter(".current").children("div.officetab").show();
            tabs.children("a").click(function (e) {
                e.preventDefault();
                tabs.removeClass("current").children("div.officetab").hide();
                $(this).parent().addClass("current").children("div.officetab").show();
            });
        });
    };
})(jQuery);
