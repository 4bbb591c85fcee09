<%@ Control Language="C#" AutoEventWireup="true" Inherits="VisualWebPartProject1.ControlTemplates.BingMapNav" %>
<asp:Button ID="btnUp" runat="server" Text="Up" OnClick="btnUp_Click" />
<asp:Button ID="btnDown" runat="server" Text="Down" OnClick="btnDown_Click" />
<asp:Button ID="btnLeft" runat="server" Text="Left" OnClick="btnLeft_Click" />
<asp:Button ID="btnRight" runat="server" Text="Right" OnClick="btnRight_Click" />
<asp:Button ID="btnZoomIn" runat="server" Text="+" OnClick="btnZoomIn_Click" />
<asp:Button ID="btnZoomOut" runat="server" Text="-" OnClick="btnZoomOut_Click" />
