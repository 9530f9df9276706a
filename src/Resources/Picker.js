/* colorpicker(): a swatch of colours beside each text box; a click writes its hex into that box. */
(function ($)
{
    var colors = ["#000000", "#808080", "#ffffff", "#ff0000", "#ffff00", "#008000", "#0000ff", "#800080"];

    $.fn.colorpicker = function ()
    {
        return this.each(function ()
        {
            var box = $(this);
            var swatch = $("<span class='ColorPickerSwatch'>").insertAfter(box);
            $.each(colors, function (i, color)
            {
                $("<span>").attr("title", color).css("background-color", color).click(function ()
                {
                    box.val(color);
                }).appendTo(swatch);
            });
        });
    };
})(epiJQuery);
