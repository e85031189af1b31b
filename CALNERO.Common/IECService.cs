using CALNERO.Entity;
using CALNERO.RFApi;

namespace CALNERO.Common
{
    /// <summary>The card keys and card records that the card-key loader (014) asks the server for.</summary>
    public interface IECService
    {
        /// <summary>The key of a new card's sectors as the factory leaves them.</summary>
        SectorKey LoadFactoryKey();

        /// <summary>The key of the public sector, which holds the chassis block and the key sector's key.</summary>
        SectorKey LoadPublicKey();

        /// <summary>The card record for the chassis and card: a vehicle card gets its next issue version; a factory card (Version -1) keeps it.</summary>
        CardInfo InitCardInfo(CardInfo info);
    }
}
