using System;
using System.Runtime.InteropServices;
using System.IO;

namespace evAPI
{
    public enum EVAPI_FacesImageSource : int
    {
        None            = 0,
        Upload          = 1,   // An operator or case manager uploading a face to be searched on in the CMS.
        Alert           = 2,   // A face found in a CEAlarm (due to CEAddCropItem).
        SearchResult    = 3    // A face found as a result of running EVAPI_FacesSearchThreaded.
    }

    public enum EVAPI_DirectoryCrawlerType : int
    {
        MicrosoftAD     = 0,
        OpenDJ          = 1,
    }

    public enum EVAPI_DirectoryCrawlerStatus : int {

        Idle                            = 0,
        Full_Crawl                      = 1, // Full crawl of the Directory (find new users, update attributes and groups for existing users)
        Attribute_Update                = 2, // Update attributes and push to other tables as necessary for existing users
        Count                           = 3  // Only retrieve the user and group count
    }

    public enum EVAPI_DirectoryCrawlerUserCountFlags : uint {

        Ignore_Groups          = 1,
        Account_Status_Active  = 2,
        Account_Status_Locked  = 4,
        Account_Status_Expired = 8,
        // This flag only effects counts where both Account_Status_Active and Account_Status_Locked are selected
        Account_Status_Both    = (Account_Status_Active | Account_Status_Locked) 
          
    }

    public struct EVAPI_FacesAttributeOptions
    {
        public UIntPtr cb;
        /// <summary>
        /// Only bits 7 to 13 carry the minimum, so the value has to be shifted left by 7; a minimum
        /// of 64 is sent as 64 &lt;&lt; 7 = 8192.
        /// </summary>
        public int qualityMin;                      // Middle bit (bits 13 - 7) are min value to return on [0-128) scale
        public IntPtr allowedImageFormats;          // ASCII string of comma separated file extensions e.g. "jpg,png"

        /// <summary>
        /// The 2-byte array has to be allocated at exactly that length before marshalling.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2, ArraySubType = UnmanagedType.U1)] public byte[] pad;
    }

    public struct EVAPI_FacesAttribute
    {
        public UIntPtr cb;
        public IntPtr name;             // attribute name	
        public UIntPtr cbName;          // attribute name size	
        public int id;                  // attribute id
        public IntPtr value;            // attribute value	
        public UIntPtr cbValue;          // attribute value size	
    }

    public struct EVAPI_FacesGallery
    {
        public UIntPtr cb;
        public int id;                  // gallery id	
        public IntPtr name;             // attribute name	
        public UIntPtr cbName;           // attribute name size	
        public int sourceId;            // source (camera) id
    }

    public struct EVAPI_FacesPageResult
    {
        public UIntPtr cb;
        public UIntPtr numPeople;
        public IntPtr people;
        public UIntPtr numTotalPeople;
    }

    public struct EVAPI_FacesPageSettings
    {
        public UIntPtr cb;
        public UInt64 pageSize;
        public UInt64 page;
    }

    public struct EVAPI_FacesPerson
    {
        public UIntPtr cb;
        public int id;                  // person	id
        public IntPtr description;      // person description	
        public UIntPtr cbDescription;    // person description size	

        public EVAPI_FacesGallery gallery;
        public EVAPI_FacesImageSource imageSource;
        public IntPtr image;            // raw data image
        public UIntPtr cbImage;          // raw data image size	
    }

    public struct EVAPI_FacesPutGalleryError
    {
        public int id;  // Id of Gallery that failed.
        public int err; // EVAPI_ReturnCode.
    }

    public struct EVAPI_FacesPutGalleryResult
    {
        public UIntPtr cb;
        public UIntPtr numGalleries;            // Number of galleries that failed to be updated.
        public IntPtr errors;           // Array of EVAPI_FacesPutGalleryError.
    }

    public struct EVAPI_FacesPutPerson
    {
        public UIntPtr cb;
        /// <summary>
        /// An id of zero creates a new person; any other id updates that record.
        /// </summary>
        public int id;             // person id.  If zero, a new record will be created	
        public IntPtr description; // person description
        public UIntPtr cbDescription; // person description size

        public EVAPI_FacesGallery gallery;

        // one of:

        public IntPtr image;            // raw data image
        public UIntPtr cbImage;          // raw data image size

        // or

        public int imageId;             // image id sent in search result notification
    }

    public struct EVAPI_FacesPutPersonError
    {
        public int id;  // Id of person that failed.
        public int err; // EVAPI_ReturnCode.
    }

    public struct EVAPI_FacesPutPersonResult
    {
        public UIntPtr cb;
        public UIntPtr numPersons;              // Number of people that failed to be updated.
        public IntPtr errors;           // Array of EVAPI_FacesPutPersonError.
    }

    public struct EVAPI_FacesSearchCriteria_
    {
        public UIntPtr cb;
        public IntPtr galleries;                 // EVAPI_FacesGallery *
        public UIntPtr cGalleries;

        public IntPtr attributes;                // EVAPI_FacesAttribute *
        public UIntPtr cAttributes;

        public IntPtr imageData;                 // char *
        public UIntPtr cbImageData;
        public IntPtr cameraId;                  // uint32 *
        public UIntPtr cCameraId;

        public UInt32 timeStart;
        public UInt32 timeEnd;

        public uint option_flags;
    }

    public struct EVAPI_FacesSearchResults_
    {
        public UIntPtr cb;
        public UIntPtr cMatches;
        public IntPtr matches;
    }

    public struct EVAPI_FacesSearchSource
    {
        public UIntPtr cb;
        public int id;
        public IntPtr name;
        public UIntPtr cbName;
    }

    public struct EVAPI_FacesSourcesPageResult
    {
        public UIntPtr cb;
        public UIntPtr numSources;
        public IntPtr sources;
        public UIntPtr numTotalSources;
    }
}
