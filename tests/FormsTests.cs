using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class FormsTests
{
    [Fact]
    public void EveryScreenCanBeCreated()
    {
        // Each form reads its icon and pictures from its own resource file while it is built;
        // a missing one makes the constructor throw.
        Type[] forms = typeof(AccountForm).Assembly.GetTypes()
            .Where(t => typeof(Form).IsAssignableFrom(t) && !t.IsAbstract).ToArray();
        Assert.Equal(38, forms.Length);
        foreach (Type type in forms)
        {
            using (Form form = (Form)Activator.CreateInstance(type))
            {
                Assert.NotNull(form);
            }
        }
    }
}
