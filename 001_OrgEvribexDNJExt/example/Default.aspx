<%@ Page Language="C#" %>
<%@ Register Assembly="Org.Evribex.DNJ.Ext" Namespace="Org.Evribex.DNJ.Ext.UI.WebControls" TagPrefix="dnj" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Cycle, Jplayer and Officebar</title>
</head>
<body>
    <form id="form1" runat="server">
        <h2>Officebar</h2>
        <dnj:Officebar ID="Officebar1" runat="server" />
        <h2>Cycle</h2>
        <dnj:Cycle ID="Cycle1" runat="server" Width="300px" Height="200px">
            <Settings Effect="fade" TimeOut="2000" />
            <Images>
                <dnj:ImageFile Url="~/images/slide1.png" />
                <dnj:ImageFile Url="~/images/slide2.png" />
                <dnj:ImageFile Url="~/images/slide3.png" />
            </Images>
        </dnj:Cycle>
        <h2>Jplayer</h2>
        <dnj:Jplayer ID="Jplayer1" runat="server">
            <PlayList>
                <dnj:JPlayerFile Url="~/media/tone.wav" />
            </PlayList>
        </dnj:Jplayer>
        <p><asp:Button ID="PostBack" runat="server" Text="Post back" /></p>
    </form>
</body>
</html>
