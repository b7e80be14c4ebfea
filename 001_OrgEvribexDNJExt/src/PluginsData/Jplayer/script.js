$(function () {
    var file = "{File}";
    var format = file.substring(file.lastIndexOf(".") + 1).toLowerCase();
    if (format === "ogg") {
        format = "oga";
    }
    var media = {};
    media[format] = file;
    $("#JplayerID").jPlayer({
        ready: function () {
            $(this).jPlayer("setMedia", media);
        },
        swfPath: "JplayerSWFURL",
        supplied: format,
        cssSelectorAncestor: "#JplayerID_interface",
        timeupdate: function (event) {
            $("#JplayerID_interface").siblings(".playedTime").val(event.jPlayer.status.currentTime);
        }
    });
});
