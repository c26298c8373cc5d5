namespace Elmebex.Models
{
    /// <summary>
    /// The realm and a fresh nonce that digest authentication signs with.
    /// </summary>
    [ApiDetails(GetPath = "/api/getNonce")]
    public class Nonce
    {
        public Reply reply { get; set; }

        public class Reply
        {
            public string realm { get; set; }
            public string nonce { get; set; }
        }
    }
}
