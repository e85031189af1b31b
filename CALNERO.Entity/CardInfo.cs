using System;

namespace CALNERO.Entity
{
    /// <summary>
    /// What is written to one vehicle card: the chassis number, the card's serial number and the
    /// issue version (-1 for a factory card). The card-key service (IECService.InitCardInfo) gives
    /// the values; Reset puts back the values it gave, so that an instance can be used again.
    /// </summary>
    [Serializable]
    public class CardInfo
    {
        private readonly string issuedChassisNo;
        private readonly byte[] issuedCardId;
        private readonly int issuedVersion;

        public CardInfo()
        {
        }

        public CardInfo(string chassisNo, byte[] cardId, int version)
        {
            ChassisNo = issuedChassisNo = chassisNo;
            CardId = issuedCardId = cardId;
            Version = issuedVersion = version;
        }

        public string ChassisNo { get; set; }

        public byte[] CardId { get; set; }

        public int Version { get; set; }

        public void Reset()
        {
            ChassisNo = issuedChassisNo;
            CardId = issuedCardId;
            Version = issuedVersion;
        }
    }
}
