namespace ApiImendes.Enums
{
    /// <summary>
    /// Tipos de requisição enviadas ao iMendes
    /// </summary>
    public enum RequestType
    {
        /// <summary>
        /// The only value; requestPost always passes it to ProviderFactory.
        /// </summary>
        Post
    }
}
