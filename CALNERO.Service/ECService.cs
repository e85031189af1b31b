using System;
using ALLATRO.Persistence;
using CALNERO.Common;
using CALNERO.Entity;
using CALNERO.RFApi;

namespace CALNERO.Service
{
    /// <summary>
    /// The card-key service: the sector keys kept in table ECSectorKey (one 16-byte SectorKey block
    /// as 32 hex digits per key type) and the issue versions of the vehicle cards (ECCardIssue), both
    /// on the TORLALIO data source (db/041-procedures.sql).
    /// </summary>
    public class ECService : IECService
    {
        private const string DATA_SOURCE = "TORLALIO";

        public SectorKey LoadFactoryKey()
        {
            return LoadKey("FACTORY");
        }

        public SectorKey LoadPublicKey()
        {
            return LoadKey("PUBLIC");
        }

        /// <summary>An undefined key when the table holds none of that type.</summary>
        private static SectorKey LoadKey(string keyType)
        {
            string hex = SqlProcedureBroker.ExecuteScalar(DATA_SOURCE, "SP_EC_LOAD_SECTOR_KEY", keyType) as string;
            if (string.IsNullOrEmpty(hex))
            {
                return new SectorKey();
            }
            byte[] block = new byte[16];
            for (int i = 0; i < block.Length; i++)
            {
                block[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            return new SectorKey(block);
        }

        public CardInfo InitCardInfo(CardInfo info)
        {
            int version = info.Version;
            if (version != -1)
            {
                string cardId = info.CardId == null ? null : BitConverter.ToString(info.CardId).Replace("-", "");
                version = Convert.ToInt32(SqlProcedureBroker.ExecuteScalar(DATA_SOURCE, "SP_EC_INIT_CARD_INFO", info.ChassisNo, cardId));
            }
            return new CardInfo(info.ChassisNo, info.CardId, version);
        }
    }
}
