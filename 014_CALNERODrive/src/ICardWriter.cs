/*
 * Declares a card writer with an initial key, a settable drive and a write by chassis number.
 */
using CALNERO.RFApi;

namespace CALNERO.Drive
{
    interface ICardWriter
    {
        SectorKey InitKey { get; }
        bool Write(string chassisNo);
        ICDrive Driver { get; set;}
    }
}
