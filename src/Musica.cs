namespace EvmeVel
{
    public class Musica
    {
        public Musica(string nome, string id, string thumbnail)
        {
            Nome = nome;
            Id = id;
            Thumbnail = thumbnail;
        }

        public string Nome { get; set; }

        public string Id { get; set; }

        public string Thumbnail { get; set; }
    }
}
