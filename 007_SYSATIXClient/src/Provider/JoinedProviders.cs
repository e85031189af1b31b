namespace SYSATIX.Client.Provider
{
    // The screens of this part name these pick-list sources in their own namespace; they stand in
    // BRAMENEX.Client.Provider (009) and PRIROLOR.Client.Provider (003), and are joined here.

    public class MTTorlalioBrandProvider : BRAMENEX.Client.Provider.MTTorlalioBrandProvider
    {
    }

    public class MTTorlalioSeriesProvider : BRAMENEX.Client.Provider.MTTorlalioSeriesProvider
    {
    }

    public class MTTorlalioCategoryProvider : BRAMENEX.Client.Provider.MTTorlalioCategoryProvider
    {
    }

    public class MTTorlalioModelsProvider : BRAMENEX.Client.Provider.MTTorlalioModelsProvider
    {
    }

    public class MTTorlalioProductProvider : BRAMENEX.Client.Provider.MTTorlalioProductProvider
    {
    }

    public class MTEngineModelsProvider : BRAMENEX.Client.Provider.MTEngineModelsProvider
    {
    }

    public class OGTitleProvider : BRAMENEX.Client.Provider.OGTitleProvider
    {
    }

    public class OGTechnicalLevelProvider : BRAMENEX.Client.Provider.OGTechnicalLevelProvider
    {
    }

    public class GMProvinceProvider : BRAMENEX.Client.Provider.GMProvinceProvider
    {
    }

    public class MTTorlalioColorProvider : PRIROLOR.Client.Provider.MTTorlalioColorProvider
    {
    }

    public class WHWarehouseProvider : PRIROLOR.Client.Provider.WHWarehouseProvider
    {
    }

    public class GMDistrictProvider : PRIROLOR.Client.Provider.GMDistrictProvider
    {
    }

    // OfficeProvider of this part under the name its screens use.
    public class OGOfficeProvider : OfficeProvider
    {
    }
}
