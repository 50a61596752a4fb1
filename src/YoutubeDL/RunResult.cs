namespace YoutubeDL
{
    public class RunResult<T>
    {
        public bool Success { get; set; }

        public T Data { get; set; }

        public string ErrorOutput { get; set; }
    }
}
