namespace DevExpress.Data { public class Placeholder { } }
