<!-- Stand-in page of the template site (stubs/TemplatesSite). -->
<html><head><title>PowerPoint template</title></head><body>
<p><a href="templates.search.results.asp?plugin=y">Search templates</a></p>
</body></html>
