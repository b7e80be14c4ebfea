/*
 * Stand-in for the jQuery Officebar plugin, which no registry serves. It turns the run-time
 * markup of Officebar.Render into the structure that its design-time markup shows (tabs,
 * panels, button lists and hidden menus), shows the current tab, and a click on a tab shows
 * that tab. A click on a split or dropdown button's link shows its menu below it; a click
 * anywhere else hides the menu.
 */
(function ($) {
    $.fn.officebar = function (options) {
        return this.each(function () {
            var bar = $(this);
            var tabs = bar.children("ul").children("li");
            bar.find("div.button.split, li.dropdown").each(function () {
                var menu = $(this).children("div").addClass("buttonsplitmenu").hide().appendTo(bar);
                $(this).children("a").click(function (e) {
                    e.preventDefault();
                    e.stopPropagation();
                    var at = $(this).offset();
                    bar.children("div.buttonsplitmenu").not(menu).hide();
                    menu.show().offset({ top: at.top + $(this).outerHeight(), left: at.left });
                });
            });
            $(document).click(function () { bar.children("div.buttonsplitmenu").hide(); });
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
