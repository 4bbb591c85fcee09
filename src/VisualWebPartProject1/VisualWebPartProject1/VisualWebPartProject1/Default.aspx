<%@ Page Language="C#" %>
<%@ Register TagPrefix="uc" TagName="BingMapNav" Src="~/ControlTemplates/BingMapNav.ascx" %>
<%@ Import Namespace="System.ServiceModel" %>
<%@ Import Namespace="VisualWebPartProject1.GeocodeService" %>
<script runat="server">
    protected void Page_Init(object sender, EventArgs e)
    {
        Nav.ScrollUpButtonClick += () => Result.Text = "ScrollUp";
        Nav.ScrollDownButtonClick += () => Result.Text = "ScrollDown";
        Nav.ScrollLeftButtonClick += () => Result.Text = "ScrollLeft";
        Nav.ScrollRightButtonClick += () => Result.Text = "ScrollRight";
        Nav.ZoomInButtonClick += () => Result.Text = "ZoomIn";
        Nav.ZoomOutButtonClick += () => Result.Text = "ZoomOut";
    }

    void Show(Func<IGeocodeService, GeocodeResponse> call)
    {
        try
        {
            foreach (GeocodeResult result in call(new ChannelFactory<IGeocodeService>("*").CreateChannel()).Results)
                Result.Text += HttpUtility.HtmlEncode(result.DisplayName) + " (" + result.Locations[0].Latitude + ", " + result.Locations[0].Longitude + ")<br/>";
        }
        catch (FaultException<ResponseSummary> fault)
        {
            Result.Text = HttpUtility.HtmlEncode(fault.Detail.FaultReason);
        }
    }

    protected void btnGeocode_Click(object sender, EventArgs e)
    {
        Show(service => service.Geocode(new GeocodeRequest { Query = Query.Text }));
    }

    protected void btnReverse_Click(object sender, EventArgs e)
    {
        Show(service => service.ReverseGeocode(new ReverseGeocodeRequest { Location = new Location { Latitude = double.Parse(Latitude.Text), Longitude = double.Parse(Longitude.Text) } }));
    }
</script>
<html>
<body>
    <form runat="server">
        <uc:BingMapNav ID="Nav" runat="server" />
        <p>
            <asp:TextBox ID="Query" runat="server" />
            <asp:Button ID="btnGeocode" runat="server" Text="Geocode" OnClick="btnGeocode_Click" />
        </p>
        <p>
            <asp:TextBox ID="Latitude" runat="server" />
            <asp:TextBox ID="Longitude" runat="server" />
            <asp:Button ID="btnReverse" runat="server" Text="Reverse geocode" OnClick="btnReverse_Click" />
        </p>
        <asp:Label ID="Result" runat="server" EnableViewState="false" />
    </form>
</body>
</html>
