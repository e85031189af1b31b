/*
 * Declares a scan-data extractor contract: a settable working path, an Extract call that reports
 * success as a bool, and queries for the output file name and the input file mask.
 */
using DC.FileController;

namespace PT.Client.Inventory.Controller {
    public interface IScanDataExtractor {
        string WorkPath {
            get;
            set;
        }

        bool Extract();

        string GetOutputFileName();

        string GetInputFileMask();
    }
}
